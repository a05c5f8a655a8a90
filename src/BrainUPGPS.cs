/*
 * String constants identifying achievements and a leaderboard for a game services integration,
 * kept in one static class so callers refer to them by name.
 */
using UnityEngine;

public static class BrainUPGPS {
	public const string achievement_bronze_medal = "YOUR_ACHIEVEMENT_BRONZE_MEDAL_ID";
	public const string leaderboard_brain_ups_leaderboard = "YOUR_LEADERBOARD_ID";
	public const string achievement_silver_medal = "YOUR_ACHIEVEMENT_SILVER_MEDAL_ID";
	public const string achievement_beginner_medal = "YOUR_ACHIEVEMENT_BEGINNER_MEDAL_ID";
	public const string achievement_gold_medal = "YOUR_ACHIEVEMENT_GOLD_MEDAL_ID";
	public const string achievement_gamer_medal = "YOUR_ACHIEVEMENT_GAMER_MEDAL_ID";
}
