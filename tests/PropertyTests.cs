/*
 * Checks the three in-game properties and the points shop. Each board comes from Phone.Resumed or
 * a fresh seeded start, and results are read from the game's statics, its GameController and which
 * UI images are enabled. Exchange swaps two tapped blocks, elimination removes every block of a
 * tapped value and lets the columns fall, and random shuffles the board. Each costs 5 of the 15
 * points that the asserts imply a player starts with. The shop test follows the point count
 * through rating, sharing, a video and a purchase that the SDK completes later.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PropertyTests
{
	// One group, two 3s at the bottom left.
	static readonly string[] onePair = { "1 2 1 2 1", "2 1 2 1 2", "1 2 1 2 1", "2 1 2 1 2", "3 3 1 2 1" };

	/// <summary>
	/// An image counts as pictured by its enabled flag, which is not the same as Phone.Shown: a
	/// button can be pictured and still be refused by the host's click.
	/// </summary>
	static bool Pictured(string name)
	{
		return GameObject.Find(name).GetComponent<Image>().enabled;
	}

	[Fact]
	public void PropertyButtonsShowWhatThePointsAllowAndLockWhileOneIsInUse()
	{
		using var phone = Phone.Resumed(onePair, "propertyPoints=7");
		Assert.Contains("texts: ScoreText 0, PropertyPointImage/PropertyPointText 7", phone.Output);
		Assert.True(Pictured("ExchangePropertyEnableButton") && Pictured("RandomPropertyEnableButton"));
		Assert.False(Pictured("EliminationPropertyShopButton"));

		// Exchange takes 5 of the 7 points. While it is in use, every enable button gives way to
		// its shop button, and the host refuses clicks on the elimination ones.
		phone.Do("click ExchangePropertyEnableButton");
		Assert.Equal("2", Phone.Game.mPropertyPointText.text);
		Assert.False(Pictured("ExchangePropertyEnableButton") || Pictured("EliminationPropertyEnableButton") || Pictured("RandomPropertyEnableButton"));
		Assert.True(Pictured("ExchangePropertyShopButton") && Pictured("EliminationPropertyShopButton") && Pictured("RandomPropertyShopButton"));
		Assert.Contains("EliminationPropertyShopButton is not on screen to click", phone.Do("click EliminationPropertyShopButton"));
		Assert.Contains("EliminationPropertyEnableButton is not on screen to click", phone.Do("click EliminationPropertyEnableButton"));

		// Tapping two blocks finishes the swap. Only then does the elimination shop button take
		// the click, which opens the shop panel and pauses the game.
		phone.Do("tap 2 0");
		phone.Do("tap 2 1");
		phone.Do("click EliminationPropertyShopButton");
		Assert.True(Phone.Shown("PropertyImage"));
		Assert.Equal(AllGameState.Game_Pause, MyClass.mGameState);
	}

	[Fact]
	public void ExchangeSwapsTwoBlocksAndLosesWhenNoGroupIsLeft()
	{
		using var phone = Phone.Resumed(onePair);
		phone.Do("click ExchangePropertyEnableButton");
		Assert.Equal(10, MyClass.mPropertyPoints);
		// The first tap selects the 3 at the bottom left and leaves play running. The second swaps
		// it with the 1 at the top right, which breaks the only pair, so the game is lost and no
		// property stays in use.
		phone.Do("tap 0 0");
		Assert.Equal(AllGameState.Game_Playing, MyClass.mGameState);
		phone.Do("tap 4 4");
		Assert.Equal("1 2 1 2 3 / 2 1 2 1 2 / 1 2 1 2 1 / 2 1 2 1 2 / 1 3 1 2 1", Phone.Board());
		Assert.Equal(AllGameState.Game_Defeat, MyClass.mGameState);
		Assert.Equal(-1, Phone.Game.mPropertyIndexInUse);
	}

	[Fact]
	public void EliminationRemovesEveryBlockOfTheTappedValue()
	{
		using var phone = Phone.Resumed(new[] { "1 2 1 2 1", "2 3 2 1 2", "1 2 1 2 1", "2 1 2 3 2", "3 2 1 1 1" });
		phone.Do("click EliminationPropertyEnableButton");
		Assert.Equal(10, MyClass.mPropertyPoints);
		// Column 3, row 1 holds a 3, so the 3s at (0,0), (3,1) and (1,3) go and the blocks above
		// them drop. Column 0, bottom up, was 3 2 1 2 1 and becomes 2 1 2 1; column 1 loses the 3
		// in row 3, and column 3 loses the one in row 1. The refilled row 4 is not checked.
		phone.Do("tap 3 1");
		Assert.Equal(new[] { 2, 1, 2, 1 }, Enumerable.Range(0, 4).Select(row => Phone.Value(0, row)));
		Assert.Equal(new[] { 2, 1, 2, 2 }, Enumerable.Range(0, 4).Select(row => Phone.Value(1, row)));
		Assert.Equal(new[] { 1, 2, 1, 2 }, Enumerable.Range(0, 4).Select(row => Phone.Value(3, row)));
		Assert.Equal(-1, Phone.Game.mPropertyIndexInUse);
		Assert.True(Phone.Game.mBlockClickEnable);
	}

	[Fact]
	public void RandomShufflesTheBoardAtOnce()
	{
		using var phone = new Phone(4, Phone.Returning());
		phone.Do("click StartButton");
		string board = Phone.Board();
		phone.Do("click RandomPropertyEnableButton");
		Assert.Equal(10, MyClass.mPropertyPoints);
		// The shuffle runs as a move: the flag is set straight after the click and is clear once
		// the 2-second wait ends.
		Assert.True(Phone.Game.mRefreshMoving);
		phone.Do("wait 2");
		Assert.False(Phone.Game.mRefreshMoving || Phone.Game.mInitMoving);
		Assert.NotEqual(board, Phone.Board());
		// Sorting the space-split tokens compares both boards as collections of values; the " / "
		// separators give equal tokens on both sides.
		Assert.Equal(board.Split(' ').OrderBy(value => value), Phone.Board().Split(' ').OrderBy(value => value));
		Assert.True(Pictured("RandomPropertyEnableButton"));
		Assert.True(GameObject.Find("RandomPropertyEnableButton").GetComponent<Button>().interactable);
	}

	[Fact]
	public void RandomKeepsTheBoardAndItsColoursWhenTheShuffleLeavesNoGroup()
	{
		// The only group is the pair of 10s at the bottom right. With seed 1 the shuffle is
		// expected to leave no group, so the board must stay as it was.
		using var phone = Phone.Resumed(new[] { "1 2 3 4 5", "6 7 8 9 10", "11 12 13 14 1", "2 3 4 5 6", "7 8 9 10 10" });
		string board = Phone.Board();
		phone.Do("click RandomPropertyEnableButton");
		phone.Do("wait 2");
		Assert.Equal(board, Phone.Board());
		for (int column = 0; column < 5; column++)
		{
			for (int row = 0; row < 5; row++)
			{
				// Children 3 to 5 of each block carry its tint. Each must match the colour of the
				// block's value, so a board that is kept does not end up with shuffled colours.
				Color color = Phone.Game.mBlockColor[Phone.Value(column, row)];
				Transform block = Phone.Game.mGameBlocks[column, row].transform;
				Assert.All(new[] { 3, 4, 5 }, child => Assert.Equal(color, block.GetChild(child).GetComponent<SpriteRenderer>().color));
			}
		}
	}

	[Fact]
	public void TheShopRewardsRatingSharingAndVideosButNotAnUnpaidPurchase()
	{
		using var phone = Phone.Resumed(onePair);
		phone.Do("click PropertyPointImage");
		// Opening the shop pauses play, and the cheap offer is pictured rather than the regular
		// one.
		Assert.Equal(AllGameState.Game_Pause, MyClass.mGameState);
		Assert.True(Phone.Shown("CheapBuyButton"));
		Assert.False(Phone.Shown("BuyButton"));

		Assert.Contains("SDK: store page opened to rate the game", phone.Do("click RateGameButton"));
		// Rating adds 5 to the starting 15 once; a second rating adds nothing.
		Assert.Equal(20, MyClass.mPropertyPoints);
		Assert.True(Phone.Shown("ActionPointsRewardedImage"));
		phone.Do("click ActionPointsRewardedImage");
		Assert.False(Phone.Shown("ActionPointsRewardedImage"));
		phone.Do("click RateGameButton");
		Assert.Equal(20, MyClass.mPropertyPoints);

		for (int share = 0; share < 4; share++)
		{
			Assert.Contains("SDK: share sheet opened", phone.Do("click ShareLinkButton"));
		}
		// Four shares add 15, so only three of them earn 5 each.
		Assert.Equal(35, MyClass.mPropertyPoints);

		phone.Do("click ViewVideoButton");
		Assert.Equal(35, MyClass.mPropertyPoints);
		// The video pays its 3 points only when the ad ends during the wait, and the points text
		// updates with it.
		Assert.Contains("SDK: video ad ended", phone.Do("wait 1"));
		Assert.Equal(38, MyClass.mPropertyPoints);
		Assert.Equal("38", Phone.Game.mPropertyPointText.text);

		Assert.Contains("SDK: store: com.get11.get100point not paid", phone.Do("click CheapBuyButton"));
		Assert.Equal(38, MyClass.mPropertyPoints);
		// An unpaid purchase changes nothing. Its 100 points arrive when the SDK later reports the
		// purchase complete.
		SdkToU3d.CompletePurchase("com.get11.get100point");
		Assert.Equal(138, MyClass.mPropertyPoints);

		phone.Do("click CanclePropertyPanel");
		Assert.False(Phone.Shown("PropertyImage"));
		Assert.Equal(AllGameState.Game_Playing, MyClass.mGameState);
		Assert.True(Phone.Game.mBlockClickEnable);
	}
}
