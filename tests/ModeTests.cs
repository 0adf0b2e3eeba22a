/*
 * Tests mode unlocking and the three timed or shuffling modes. Clock, Locked and Bar read the
 * screen objects that show each mode's state.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ModeTests
{
	static string Clock()
	{
		return GameObject.Find("Minutes").GetComponent<Text>().text + ":" + GameObject.Find("Seconds").GetComponent<Text>().text;
	}

	static bool Locked(string mode)
	{
		// A mode button's first child is its lock mark; while that child is active, the mode is
		// locked.
		return GameObject.Find(mode).transform.GetChild(0).gameObject.activeSelf;
	}

	static float Bar()
	{
		return GameObject.Find("FlashTimeSlider").GetComponent<Image>().fillAmount;
	}

	[Fact]
	public void LockedModesCostFivePointsAndStayUnlocked()
	{
		using var phone = new Phone(1, Phone.Returning("propertyPoints=7"));
		phone.Do("click ModeButton");
		Assert.True(Phone.Shown("ModeSelectImage"));
		Assert.True(Locked("ArcadeButton") && Locked("FlashButton") && Locked("RefreshButton"));

		// Unlocking Arcade costs five points, 7 to 2; Flash then can't be paid for and stays
		// locked.
		phone.Do("click ArcadeButton");
		Assert.Equal(2, MyClass.mPropertyPoints);
		Assert.Equal(1, MyClass.mModeLockState[1]);
		Assert.False(Locked("ArcadeButton"));
		phone.Do("click FlashButton");
		Assert.Equal(2, MyClass.mPropertyPoints);
		Assert.Equal(0, MyClass.mModeLockState[2]);
		Assert.True(Locked("FlashButton"));
		phone.Do("click ModeBackButton");
		Assert.False(Phone.Shown("ModeSelectImage"));

		// The unlock and the points left survive a restart, so the saved prefs hold both.
		phone.Restart();
		Assert.Equal(1, MyClass.mModeLockState[1]);
		Assert.Equal(2, MyClass.mPropertyPoints);
		phone.Do("click ModeButton");
		Assert.False(Locked("ArcadeButton"));
		phone.Do("click ArcadeButton");
		Assert.Equal("Game", Engine.scene);
		Assert.Equal(1, MyClass.mGameMode);
	}

	[Fact]
	public void ArcadeClockRunsFromTheFirstTapAndLosesAtZero()
	{
		using var phone = new Phone(2, Phone.Returning("lockState1=1"));
		phone.Do("click ModeButton");
		phone.Do("click ArcadeButton");
		Assert.True(Phone.Shown("ClockImage"));
		Assert.False(Phone.Shown("TextInformationImage"));
		// Before the first tap the clock stands at 5:00.
		phone.Do("wait 3");
		Assert.Equal("5:00", Clock());
		phone.Do(Phone.Tap(false));
		// The tap's second plus seven and one more from the wait make about nine seconds, so the
		// clock reads 4:5 followed by one more digit.
		phone.Do("wait 7");
		string running = Clock();
		Assert.StartsWith("4:5", running);
		phone.Do("click PauseButton");
		// Six seconds spent paused leave the clock where it was.
		phone.Do("wait 5");
		Assert.Equal(running, Clock());
		phone.Do("click ResumeButton");

		// After 301 more seconds the clock has run out: defeat, the clock face changes sprite, and
		// the Minutes object is gone.
		phone.Do("wait 300");
		Assert.Equal(AllGameState.Game_Defeat, MyClass.mGameState);
		Assert.Equal("clock-defeat", GameObject.Find("ClockImage").GetComponent<Image>().sprite.name);
		Assert.Null(GameObject.Find("Minutes"));
		Assert.True(Phone.Shown("DefeatImage"));
	}

	[Fact]
	public void FlashBarRunsFromTheFirstTapRefillsOnMergesAndLosesWhenEmpty()
	{
		using var phone = new Phone(2, Phone.Returning("lockState2=1"));
		phone.Do("click ModeButton");
		phone.Do("click FlashButton");
		Assert.Equal(2, MyClass.mGameMode);
		Assert.True(Phone.Shown("FlashInterfaceImage"));
		phone.Do("wait 3");
		Assert.Equal(1, Bar());
		// One second after the first tap the bar has fallen from 1 to between 0.6 and 0.7; a
		// merging tap then refills what that second took.
		phone.Do(Phone.Tap(false));
		float before = Bar();
		Assert.InRange(before, 0.6f, 0.7f);
		phone.Do(Phone.Tap(true));
		Assert.Equal(before, Bar(), 0.05f);

		// Four seconds with no merge empty the bar and lose the game.
		phone.Do("wait 3");
		Assert.Equal(AllGameState.Game_Defeat, MyClass.mGameState);
		Assert.Equal("flash-timeout", GameObject.Find("FlashInterfaceImage").GetComponent<Image>().sprite.name);
		Assert.True(Phone.Shown("DefeatImage"));
	}

	[Fact]
	public void RefreshShufflesTheBoardAfterNineToFifteenMerges()
	{
		using var phone = new Phone(5, Phone.Returning("lockState3=1"));
		phone.Do("click ModeButton");
		phone.Do("click RefreshButton");
		Assert.Equal(3, MyClass.mGameMode);
		// The first shuffle is due after a random count of merges, from 9 to 15; the loop counts
		// merging taps until the notice shows.
		int due = Phone.Game.mStepNumToNext;
		Assert.InRange(due, 9, 15);
		int merges = 0;
		while (!Phone.Shown("RefreshInformationImage"))
		{
			Assert.Equal(AllGameState.Game_Playing, MyClass.mGameState);
			phone.Do(Phone.Tap(true));
			merges++;
		}
		Assert.Equal(due, merges);
		string board = Phone.Board();
		phone.Do("wait 1");
		Assert.True(Phone.Game.mRefreshMoving);
		Assert.False(Phone.Shown("RefreshInformationImage"));
		phone.Do("wait 2");
		Assert.False(Phone.Game.mRefreshMoving || Phone.Game.mInitMoving);
		Assert.NotEqual(board, Phone.Board());
		// Split on spaces, the board string gives its 25 values and its four separators, so equal
		// sorted lists mean the shuffle only moved the values.
		Assert.Equal(board.Split(' ').OrderBy(value => value), Phone.Board().Split(' ').OrderBy(value => value));
		Assert.NotNull(Phone.Tap(true));
	}

	[Fact]
	public void NoShuffleAfterTheMergeThatLosesTheGame()
	{
		using var phone = Phone.Resumed(Phone.LastMerge, "gameMode=3", "lockState3=1");
		// With a shuffle due on the last merge, the defeat must win: no shuffle starts and taps
		// stay disabled.
		Phone.Game.mStepNumToNext = 1;
		phone.Do("tap 2 0");
		phone.Do("wait 3");
		Assert.Equal(AllGameState.Game_Defeat, MyClass.mGameState);
		Assert.False(Phone.Game.mBlockClickEnable);
		Assert.Equal(0, MyClass.mAutoSaveState);
	}

	[Fact]
	public void SettingsSwitchSoundAndMusicAndReachTheSdk()
	{
		using var phone = new Phone();
		phone.Do("click SettingButton");
		Assert.True(Phone.Shown("SettingImage"));
		phone.Do("click SoundButton");
		Assert.False(MyClass.mSoundEnable);
		Assert.Contains("BackGroundPlayer1 plays music", phone.Do("click MusicButton"));
		Assert.True(MyClass.mMusicEnable);
		Assert.Contains("SDK: store page opened to rate the game", phone.Do("click CommentButton"));
		Assert.True(SdkToU3d.GetIfRate());
		Assert.Contains("SDK: email to the makers opened", phone.Do("click EmailButton"));
		Assert.Contains("SDK: more games page opened", phone.Do("click MoreGameButton"));
		Assert.Contains("opens https://www.facebook.com/", phone.Do("click FacebookButton"));
		Assert.Contains("opens https://twitter.com/", phone.Do("click TwitterButton"));
		phone.Do("click BackButton");
		Assert.False(Phone.Shown("SettingImage"));
	}
}
