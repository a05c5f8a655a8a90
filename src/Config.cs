/*
 * Game-wide settings: the selected mode, an 8 by 8 board, display timing, touch limit and a start
 * flag.
 */
using UnityEngine;

public class Config {
	public enum GameMode{
		LINE = 0,
		NUMBER = 1,
		FORWARD = 2,
		COLOR = 3,
	}
	public static GameMode gameMode = GameMode.LINE;
	public const int BOARD_ROW = 8;
	public const int BOARD_COL = 8;
	public const float DATA_SHOW_TIME = 1.5f;
	public const int TOUCH_COUNT_MAX = 2;

	public static bool StartGame;
}
