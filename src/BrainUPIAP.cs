using UnityEngine;
using Billing;

/// <summary>
/// The game's purchases. Each asks the app store for one product; once it is paid, the hints are
/// added to StoreInfo or the shop item is unlocked there. An unpaid answer changes nothing.
/// </summary>
public class BrainUPIAP : MonoBehaviour
{
    public static BrainUPIAP Instance { get; private set; }

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Buys the quantity chosen in the shop, MenuShopCtrl.hintValue.
    /// </summary>
    public void BuyHint()
    {
        int count = MenuShopCtrl.hintValue;
        if (AppStore.Buy("hint" + count))
        {
            StoreInfo.SetHintTotal(StoreInfo.HintTotal + count);
        }
    }

    public void BuySky3() { BuyItem("Sky3"); }
    public void BuySky4() { BuyItem("Sky4"); }
    public void BuyBoard3() { BuyItem("Board3"); }
    public void BuyBoard4() { BuyItem("Board4"); }
    public void BuyTouch3() { BuyItem("Touch3"); }
    public void BuyTouch4() { BuyItem("Touch4"); }
    public void BuyStyle3() { BuyItem("Style3"); }
    public void BuyStyle4() { BuyItem("Style4"); }

    void BuyItem(string id)
    {
        if (AppStore.Buy(id))
        {
            StoreInfo.UnlockItem(id);
        }
    }
}
