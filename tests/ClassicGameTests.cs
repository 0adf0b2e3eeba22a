/*
 * Drives classic mode (mode 0) through Phone, which runs host commands and returns what they
 * print. The tests cover a first start, the shuffled opening board, a merge with its falling
 * columns, and the ways a game ends: no group left, a fifteen, and both at once. Boards given to
 * Phone.Resumed list rows top first, so the last string is row 0, the row that a tap's second
 * number counts from.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class ClassicGameTests
{
	[Fact]
	public void FirstStartOpensTheMenuWithFifteenPoints()
	{
		// A phone with no saved prefs is a first start: the menu opens with fifteen points and the
		// tutorial flag already set.
		using var phone = new Phone();
		Assert.Equal("Menu", Engine.scene);
		Assert.Contains("== Menu | mode 0 | Game_Load | score 0 | best 0 | points 15", phone.Output);
		Assert.Contains("buttons: StartButton, ModeButton, SettingButton", phone.Output);
		Assert.True(MyClass.mIsGuiding);
	}

	[Fact]
	public void StartButtonDropsAShuffledClassicBoard()
	{
		using var phone = new Phone(7, Phone.Returning());
		phone.Do("click StartButton");
		Assert.Equal("Game", Engine.scene);
		Assert.Equal(0, MyClass.mGameMode);
		// Index i walks the 5 by 5 board as column i % 5, row i / 5; the opening board must hold
		// exactly one 4, one to eight 3s, and nothing outside 1 to 4.
		int[] values = Enumerable.Range(0, 25).Select(i => Phone.Value(i % 5, i / 5)).ToArray();
		Assert.Single(values, 4);
		Assert.InRange(values.Count(value => value == 3), 1, 8);
		Assert.All(values, value => Assert.InRange(value, 1, 4));
		Assert.False(Phone.Game.mInitMoving);
		Assert.True(Phone.Game.mBlockClickEnable);
		for (int i = 0; i < 25; i++)
		{
			Vector3 at = Phone.Game.mGameBlocks[i % 5, i / 5].transform.position;
			// Fixed positions are kept at a hundred times world units, so a block has landed once
			// it sits within 0.001 of its scaled home.
			Vector3 home = 0.01f * Phone.Game.mBlockFixedPosition[i % 5, i / 5];
			Assert.True(System.Math.Abs(at.x - home.x) < 0.001f && System.Math.Abs(at.y - home.y) < 0.001f, "block " + i + " fell into place");
		}
	}

	[Fact]
	public void TapMergesTheGroupIntoTheTappedBlockAndTheColumnsFall()
	{
		using var phone = Phone.Resumed(new[] { "1 2 1 2 1", "2 1 2 1 2", "1 2 1 2 1", "2 1 2 3 3", "1 2 1 3 2" });
		// The bottom-left 1 has only 2s to its right and above, so it forms no group: the board
		// stays as it was and no sound plays.
		string lone = phone.Do("tap 0 0");
		Assert.Equal("1 2 1 2 1 / 2 1 2 1 2 / 1 2 1 2 1 / 2 1 2 3 3 / 1 2 1 3 2", Phone.Board());
		Assert.DoesNotContain("plays sound", lone);

		// The 3 at column 3, row 0 joins the 3 above it and the 3 beside that one; the three merge
		// into the tapped block, which becomes 4, and the score is 18 + 9 + 6 + 6 - 4 = 35.
		string merge = phone.Do("tap 3 0");
		Assert.Contains("BackGroundPlayer plays sound audio/04", merge);
		Assert.Equal(2 * 3 * 3 + 3 * 3 + 2 * 3 + 2 * 3 - 4, MyClass.mScore[0]);
		Assert.Equal(4, Phone.Value(3, 0));
		// Column 3 read bottom up was 3 3 2 1 2; with row 1 merged away, 2 1 2 drop one row and
		// row 4 gets a new value. Column 4, 2 3 1 2 1, drops the same way to 1 2 1.
		Assert.Equal(new[] { 2, 1, 2 }, new[] { Phone.Value(3, 1), Phone.Value(3, 2), Phone.Value(3, 3) });
		Assert.Equal(new[] { 1, 2, 1 }, new[] { Phone.Value(4, 1), Phone.Value(4, 2), Phone.Value(4, 3) });
		Assert.InRange(Phone.Value(3, 4), 1, 4);
		Assert.Equal(0, MyClass.mFirstPlay);
		Assert.True(Phone.Game.mBlockClickEnable);
	}

	[Fact]
	public void NoGroupLeftLosesTheGameAndKeepsTheBestScore()
	{
		using var phone = Phone.Resumed(Phone.LastMerge);
		string end = phone.Do("tap 2 0") + phone.Do("wait 2");
		Assert.Equal(AllGameState.Game_Defeat, MyClass.mGameState);
		Assert.Contains("plays sound audio/17", end);
		Assert.Equal(96, MyClass.mBestScore[0]);
		Assert.Contains("SDK: leaderboard: score 96 reported for mode 0", end);
		Assert.True(Phone.Shown("DefeatImage"));
		Assert.Contains("PlayAgainButton, EndMenuButton, ShareButton, RankButton", end);
		Assert.Contains("SDK: share sheet opened", phone.Do("click ShareButton"));
		Assert.Contains("SDK: leaderboard: best scores mode 0: 96", phone.Do("click RankButton"));

		phone.Do("click PlayAgainButton");
		Assert.Equal(AllGameState.Game_Playing, MyClass.mGameState);
		Assert.Equal(0, MyClass.mScore[0]);
		Assert.False(Phone.Shown("DefeatImage"));
		Assert.Equal(96, MyClass.mBestScore[0]);
	}

	[Fact]
	public void ReachingFifteenWinsTheGame()
	{
		using var phone = Phone.Resumed(new[] { "1 2 1 2 1", "2 1 2 1 2", "1 2 1 2 1", "2 1 2 1 1", "14 14 1 2 1" });
		// The 2 above the left 14 keeps the group to the two 14s, and they merge into the 15 that
		// wins.
		phone.Do("tap 0 0");
		string end = phone.Do("wait 3");
		Assert.Equal(AllGameState.Game_Win, MyClass.mGameState);
		Assert.Equal(15, Phone.Value(0, 0));
		Assert.True(Phone.Shown("WinImage"));
		Assert.Contains("PlayAgainButton, EndMenuButton, ShareButton, RankButton", end);

		phone.Do("click EndMenuButton");
		Assert.Equal("Menu", Engine.scene);
	}

	[Fact]
	public void AWinThatLeavesNoGroupIsOnlyAWin()
	{
		// The one merge left makes 15 and also leaves no group; the game must count only as a win,
		// playing audio/17 once.
		using var phone = Phone.Resumed(Phone.LastMergeOf(14), "popRateEnableToday=1");
		string end = phone.Do("tap 2 0") + phone.Do("wait 3");
		Assert.Equal(AllGameState.Game_Win, MyClass.mGameState);
		Assert.True(Phone.Shown("WinImage"));
		Assert.False(Phone.Shown("DefeatImage"));
		Assert.Single(Regex.Matches(end, "audio/17"));
		Assert.Equal(1, MyClass.mPlayedNumerToday);
	}
}
