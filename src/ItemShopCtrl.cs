/*
 * Drives one shop tile for a theme item. On wake it reads the stored unlock and selection state
 * from StoreInfo and shows either the price or the active marker. On touch it either selects the
 * item and broadcasts ON_CHANGE_THEME with its Image color and sprite texture, or starts an in-app
 * purchase. Update hides the marker once another tile of the same type becomes active.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemShopCtrl : MonoBehaviour {

    public enum ItemType
	{
		SKY, BOARD, TOUCH, STYLE
	};

    public ItemType itemType;

	public string id;
	public GameObject price;
	public GameObject active;

	/// <summary>
	/// Each tile's Awake overwrites this, so it ends up pointing at the last tile to wake.
	/// </summary>
	public static ItemShopCtrl Instance {
        get;
        set;
    }

	public bool unlock {
        get;private set;
    }

    public Color color 
	{
        get 
		{
		    return GetComponent<Image>().color;
		}
    }

	 public Texture texture
	 {
		  get 
		  { 
			return GetComponent<Image>().sprite.texture;
		  }
	 }


	void Awake()
	{
		Instance = this;

		if( !StoreInfo.IsUnlockItem(id)) 
		{
			// These ids are unlocked for free the first time they wake, and each becomes the
			// active item of its type. On a first run where both Sky1 and Sky2 wake, the one that
			// wakes later stays active.
			if(id.Equals("Sky1") || id.Equals("Board1") || id.Equals("Touch1") || id.Equals("Style1") ||
				id.Equals("Sky2") || id.Equals("Board2") ||  id.Equals("Touch2") || id.Equals("Style2"))
			{
				unlock = StoreInfo.UnlockItem(id);

				StoreInfo.SetActiveItem(itemType, id);
			}
		}

		// Re-read after the possible free unlock, so a free item shows as unlocked in the same
		// Awake.
		unlock = StoreInfo.IsUnlockItem(id);

		if( unlock )
		{
			Unlock();

			if(StoreInfo.IsActiveItem(itemType, id))
			{
				Active();
			}
		}
		else
		{
			active.SetActive(false);
		}
	}


	public void Unlock()
	{

	    unlock = true;
		// Writes the store only when the item is not already unlocked. The price is hidden either
		// way.
		if (!StoreInfo.IsUnlockItem(id))
		{
			StoreInfo.UnlockItem(id);
		}
		price.SetActive(false);
	}

	void Active()
	{
		price.SetActive(false);
		active.SetActive(true);

		// Replaces the previously stored active id for this type, which makes the other tiles'
		// Update hide their markers.
		StoreInfo.SetActiveItem(itemType, id);

	}

	void BuyItem()
	{
		{

			Debug.Log( "id ==  " + id);
			// Only ids numbered 3 and 4 map to a purchase call, and any other locked id does
			// nothing. This method leaves unlock unchanged.
			if (id.Equals("Sky3") )
			{
				BrainUPIAP.Instance.BuySky3();
			}

			if (id.Equals("Touch3") )
			{
				BrainUPIAP.Instance.BuyTouch3();
			}

			if (id.Equals("Board3"))
			{
				BrainUPIAP.Instance.BuyBoard3();
			}

			if (id.Equals("Style3") )
			{
				BrainUPIAP.Instance.BuyStyle3();
			}

			if (id.Equals("Sky4"))
			{
				BrainUPIAP.Instance.BuySky4();
			}

			if (id.Equals("Board4") )
			{

				BrainUPIAP.Instance.BuyBoard4();
			}

			if (id.Equals("Touch4"))
			{
				BrainUPIAP.Instance.BuyTouch4();
			}

			if (id.Equals("Style4"))
			{
				BrainUPIAP.Instance.BuyStyle4();
			
			}
		}
	}

	public void OnTouchItem()
	{
		if (unlock)
		{
			Debug.Log("da unlock");
            Active();


			// Color and texture come from this tile's own Image, so the tile's sprite defines the
			// theme it applies.
			EventManager.TriggerEvent(EventManager.ON_CHANGE_THEME, new EventChangeTheme(itemType, color, texture));
		}
		else
		{
			Debug.Log("chua unlock");
			BuyItem();
		}
	}

	void Update()
	{
		// Polls the store every frame, so the marker follows selections made on other tiles.
		if(active.activeSelf && !StoreInfo.IsActiveItem(itemType, id) )
		{

			active.SetActive(false);
		}
	}
}

/// <summary>
/// Payload for ON_CHANGE_THEME, telling listeners which theme type to change and to what color and
/// texture.
/// </summary>
public class EventChangeTheme : EventManager.EventParams
{
    public ItemShopCtrl.ItemType itemType;
    public Color color;
    public Texture texture;

    public EventChangeTheme(ItemShopCtrl.ItemType type, Color color, Texture texture)
    {
        itemType = type;
        this.color = color;
        this.texture = texture;
    }
}
