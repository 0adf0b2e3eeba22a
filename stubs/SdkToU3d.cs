// Stand-in for SdkToU3d, the phone's ad, store, rating, sharing, leaderboard and analytics SDK, which
// can't be had here. Each call prints one line saying what the SDK does; it keeps what it is told.
// The store answers unpaid: only a test's own call to CompletePurchase makes a purchase succeed.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class SdkToU3d
{
	public static bool iosSDKEnable;
	static bool rated;
	static SortedDictionary<int, int> bestScores = new SortedDictionary<int, int>();

	static void Say(string what)
	{
		Debug.Log("SDK: " + what);
	}

	public static void TrackPageBeginWithName(string page)
	{
		Say("analytics: page " + page + " begins");
	}

	public static void TrackPageEndWithName(string page)
	{
		Say("analytics: page " + page + " ends");
	}

	public static void TrackButtonActionWithName(string button)
	{
		Say("analytics: " + button + " pressed");
	}

	public static void ReportScoreByGameMode(int mode, int score)
	{
		if (!bestScores.TryGetValue(mode, out int best) || score > best)
		{
			bestScores[mode] = score;
		}
		Say("leaderboard: score " + score + " reported for mode " + mode);
	}

	public static void OpenGameCenter()
	{
		Say("leaderboard: best scores " + (bestScores.Count == 0 ? "none" : string.Join(", ", bestScores.Select(pair => "mode " + pair.Key + ": " + pair.Value))));
	}

	public static bool GetIfRate()
	{
		return rated;
	}

	public static void PopRate()
	{
		Say("rating prompt shown");
	}

	public static void Comment()
	{
		rated = true;
		Say("store page opened to rate the game");
	}

	public static bool GetIfHaveACommentButton()
	{
		return true;
	}

	public static void Share()
	{
		Say("share sheet opened");
	}

	public static void SendEmail()
	{
		Say("email to the makers opened");
	}

	public static void MoreGames()
	{
		Say("more games page opened");
	}

	public static void ShowGameEndADs()
	{
		Say("game end ad shown");
	}

	// The video ends a moment later and the SDK calls the game back on "InterfaceToIos".
	public static void ShowUnityAds()
	{
		Say("video ad plays");
		Engine.Schedule(2, null, () =>
		{
			Say("video ad ended");
			GameObject.Find("InterfaceToIos")?.SendMessage("GetPropertyPointsByVideo", "video");
		});
	}

	public static void Buy(string productId)
	{
		Say("store: " + productId + " not paid");
	}

	// For tests only: the store reports a paid purchase and calls the game back on "InterfaceToIos".
	public static void CompletePurchase(string productId)
	{
		Say("store: " + productId + " paid");
		GameObject.Find("InterfaceToIos")?.SendMessage("GetPropertyPointsByIAP", productId);
	}
}
