/*
 * Wraps PlayerPrefs as the game's persistent store. It holds the best level for each game mode,
 * the hint count, a per-item unlock flag and the active item id for each theme type. Every setter
 * calls PlayerPrefs.Save right away. Each type stores its active item as one string, so selecting
 * an item replaces the previous one.
 */
using UnityEngine;

public class StoreInfo
{
	private const string KEY_LEVEL_BEST = "LevelBest";
	private const string KEY_LEVEL_BEST2 = "LevelBest2";
	private const string KEY_LEVEL_BEST3 = "LevelBest3";
	private const string KEY_LEVEL_BEST4 = "LevelBest4";

	public static int LevelBest
	{
		get {
			switch(Config.gameMode)
			{
			case Config.GameMode.LINE:return PlayerPrefs.GetInt(KEY_LEVEL_BEST);
			case Config.GameMode.FORWARD:return PlayerPrefs.GetInt(KEY_LEVEL_BEST2);
			case Config.GameMode.NUMBER:return PlayerPrefs.GetInt(KEY_LEVEL_BEST3);
			case Config.GameMode.COLOR:return PlayerPrefs.GetInt(KEY_LEVEL_BEST4);
				// Any mode not listed falls back to the LINE key.
				default:return PlayerPrefs.GetInt(KEY_LEVEL_BEST);
			}
		}
	}

	/// <summary>
	/// A mode outside these four stores nothing.
	/// </summary>
	public static void SetLevelBest(int best)
	{
		if( Config.gameMode == Config.GameMode.LINE)
		{
			PlayerPrefs.SetInt(KEY_LEVEL_BEST, best);
			SaveInfo();
		}
		else if( Config.gameMode == Config.GameMode.FORWARD)
		{
			PlayerPrefs.SetInt(KEY_LEVEL_BEST2, best);
			SaveInfo();
		}
		else if( Config.gameMode == Config.GameMode.NUMBER)
		{
			PlayerPrefs.SetInt(KEY_LEVEL_BEST3, best);
			SaveInfo();
		}
		else if( Config.gameMode == Config.GameMode.COLOR)
		{
			PlayerPrefs.SetInt(KEY_LEVEL_BEST4, best);
			SaveInfo();
		}
	}

	private const string KEY_HINT_TOTAL = "HintTotal";

	public static int HintTotal {
		get {
			// Before any hint count is saved, the total reads as 2.
			return PlayerPrefs.GetInt(KEY_HINT_TOTAL, 2);
		}
	}

	public static void SetHintTotal(int hintNum)
	{
		PlayerPrefs.SetInt(KEY_HINT_TOTAL, hintNum);
		SaveInfo();
	}

	public static void SaveInfo()
	{
		PlayerPrefs.Save();
	}

	public static bool IsUnlockItem(string id)
	{
		// The key is "UnLocked" plus the id, where 1 means unlocked. A key never set reads 0,
		// which counts as locked.
		return PlayerPrefs.GetInt("UnLocked" + id, 0) == 1;
	}

	public static bool UnlockItem(string id)
	{
		PlayerPrefs.SetInt("UnLocked" +id, 1);
		SaveInfo();

		// Always returns true, so callers that assign the result always get true.
		return true;
	}

	public static bool IsActiveItem(ItemShopCtrl.ItemType type, string id)
	{
		switch(type)
		{
		// A key never set returns an empty string, so a non-empty id is not active until
		// SetActiveItem stores it.
		case ItemShopCtrl.ItemType.SKY:return PlayerPrefs.GetString("ActiveSky").Equals(id);
		case ItemShopCtrl.ItemType.BOARD:return PlayerPrefs.GetString("ActiveBoard").Equals(id);
		case ItemShopCtrl.ItemType.STYLE:return PlayerPrefs.GetString("ActiveStyle").Equals(id);
		case ItemShopCtrl.ItemType.TOUCH:return PlayerPrefs.GetString("ActiveTouch").Equals(id);
		default: return false;
		}
	}

	public static void SetActiveItem(ItemShopCtrl.ItemType type, string id)
	{
		string activeTag = string.Empty;

		switch(type)
		{
		case ItemShopCtrl.ItemType.SKY: activeTag = "ActiveSky";break;
		case ItemShopCtrl.ItemType.BOARD: activeTag = "ActiveBoard"; break;
		case ItemShopCtrl.ItemType.STYLE:activeTag = "ActiveStyle"; break;
		case ItemShopCtrl.ItemType.TOUCH: activeTag = "ActiveTouch";break;
		default: break;
		}

		// Overwrites the type's single active id, so the earlier selection is no longer active.
		PlayerPrefs.SetString(activeTag, id);
		SaveInfo();
	}
}
