using UnityEngine;

/// <summary>
/// Hands each call, with its arguments, to the Android side of the app (ads, leaderboards and
/// achievements, the store, the share sheet) on the current activity.
/// </summary>
public static class GameManager
{
	static void CallAndroid (string method, params object[] args)
	{
		AndroidJavaClass player = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		player.GetStatic<AndroidJavaObject> ("currentActivity").Call (method, args);
	}

	public static void OpenDownload (string packageId)
	{
		CallAndroid ("OpenDownload", packageId);
	}

	public static void ShowLeaderboardsRequested (int level, int board)
	{
		CallAndroid ("ShowLeaderboardsRequested", level, board);
	}

	public static void ShowAchievementsRequested (int level)
	{
		CallAndroid ("ShowAchievementsRequested", level);
	}

	public static void GetFreeCoins ()
	{
		CallAndroid ("GetFreeCoins");
	}

	public static void RateGame ()
	{
		CallAndroid ("RateGame");
	}

	public static void ShareOther ()
	{
		CallAndroid ("ShareOther");
	}

	public static void ExitMenu ()
	{
		CallAndroid ("ExitMenu");
	}

	public static void GamePause ()
	{
		CallAndroid ("GamePause");
	}
}
