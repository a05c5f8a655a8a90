/*
 * Runs the shop menu. It finds which theme tile of each type is active, and lets the player choose
 * a hint pack size in steps of two before buying through BrainUPIAP. Show removes the banner ad,
 * resets the choice to 2, refreshes the labels and makes the menu visible.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuShopCtrl : MonoBehaviour {

	public static int hintValue;
	public Text hintTotalText;
	public Text hintBuyText;
	public Text hintBuyPrice;
	public ItemShopCtrl[] listSky;
	public ItemShopCtrl[] listBoard;
	public ItemShopCtrl[] listTouch;
	public ItemShopCtrl[] listStyle;



	public Texture GetActiveStyleTexture()
	{
		for(int i = 0; i < listStyle.Length; i++)
		{
			if(StoreInfo.IsActiveItem(ItemShopCtrl.ItemType.STYLE, listStyle[i].id) ) 
			{
                return listStyle[i].texture;
			}
		}

		// When no style is stored as active, the first tile is used as the default.
		return listStyle[0].texture;
	}

	public Color GetActiveColor(ItemShopCtrl.ItemType type)
	{
		ItemShopCtrl[] list;

		switch(type)
		{
		case ItemShopCtrl.ItemType.SKY: list = listSky;break;
		case ItemShopCtrl.ItemType.BOARD:list = listBoard;break;
		case ItemShopCtrl.ItemType.TOUCH: list = listTouch;break;
		// STYLE, and any other value, falls through to listStyle.
		default: list = listStyle; break;
		}

		for(int i = 0; i < list.Length; i++)
		{
			if(StoreInfo.IsActiveItem(type, list[i].id) ) 
			{
			    return list[i].color;
			}
		}

		// When none of the tiles is active, the first tile's color is the default. An empty list
		// throws here.
		return list [ 0 ].color;

	}


	 public void Show()
	{
		GoogleMobileAdsDemoScript.Instance.DeleteBanner();

		hintValue = 2;

		UpdateHintInfo();
        hintTotalText.text = StoreInfo.HintTotal.ToString();
        gameObject.SetActive (  true );
	}

	public void Hide()
	{
	}

	public void OnTouch_btnBack()
	{
        gameObject.SetActive(false);
	}

	void UpdateHintInfo()
	{
		// Price is 0.495 per hint, so hintValue 4 shows 1.98$.
		hintBuyPrice.text = (hintValue*0.495f).ToString() + "$";
		hintBuyText.text = hintValue.ToString();
	}

	public void OnTouch_btnHintPlus()
	{
		hintValue += 2;
		UpdateHintInfo();
	}

	public void OnTouch_btnHintSub()
	{
		// Steps down by two but never below the minimum of 2.
		hintValue = Mathf.Max(2, hintValue - 2);
		UpdateHintInfo();
	}

	public void OnTouch_btnHintBuy()
	{
		BrainUPIAP.Instance.BuyHint();
		// Re-reads the persisted total after BuyHint returns.
		hintTotalText.text = StoreInfo.HintTotal.ToString();
	}
	
}
