/*
 * Checks what outlives a restart, where Phone.Restart quits and starts the program again on the
 * same prefs file, sometimes with dates rewritten while it is closed. An arcade game quit mid-play
 * comes back paused with its board, score and clock. A lost game, or one left through the menu,
 * restarts at the menu instead. Scores, points, mode locks and sound settings persist, and the
 * date prefs drive both the daily counters and the cheap points offer.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SaveTests
{
	[Fact]
	public void AnUnfinishedGameComesBackPausedAfterARestart()
	{
		using var phone = new Phone(6, Phone.Returning("lockState1=1"));
		phone.Do("click ModeButton");
		phone.Do("click ArcadeButton");
		// With seed 6, tapping a grouped block scores in arcade mode. The 4-second wait lets the
		// merge finish and the clock run.
		phone.Do(Phone.Tap(true));
		phone.Do("wait 4");
		string board = Phone.Board();
		int score = MyClass.mScore[1];
		float clock = Phone.Game.mArcadeTotalTime;
		Assert.NotEqual(0, score);

		phone.Restart();
		phone.Do("wait 1");
		// After the 1-second wait, the saved arcade game is back in the Game scene with mode 1.
		Assert.Equal("Game", Engine.scene);
		Assert.Equal(1, MyClass.mGameMode);
		Assert.Equal(board, Phone.Board());
		Assert.Equal(score, MyClass.mScore[1]);
		Assert.Equal(clock, Phone.Game.mArcadeTotalTime);
		Assert.True(Phone.Shown("PauseImage"));
		// The clock stays put while the restored game is paused.
		phone.Do("wait 2");
		Assert.Equal(clock, Phone.Game.mArcadeTotalTime);
		phone.Do("click ResumeButton");
		Assert.Equal(AllGameState.Game_Playing, MyClass.mGameState);
		phone.Do(Phone.Tap(true));
		Assert.True(MyClass.mScore[1] > score);

		// Leaving through the menu before quitting means the next start opens the menu.
		phone.Do("click PauseButton");
		phone.Do("click MenuButton");
		phone.Restart();
		Assert.Equal("Menu", Engine.scene);
	}

	[Fact]
	public void AFinishedGameIsNotResumed()
	{
		using var phone = Phone.Resumed(Phone.LastMerge);
		// Merging the two 6s at (2,0) and (2,1) gives a 7 worth 96 points and leaves no group, so
		// the game is lost.
		phone.Do("tap 2 0");
		Assert.Equal(AllGameState.Game_Defeat, MyClass.mGameState);
		phone.Restart();
		Assert.Equal("Menu", Engine.scene);
	}

	[Fact]
	public void ScoresPointsModesAndSettingsSurviveARestart()
	{
		using var phone = Phone.Resumed(Phone.LastMerge);
		phone.Do("tap 2 0");
		phone.Do("wait 2");
		phone.Do("click EndMenuButton");
		phone.Do("click SettingButton");
		phone.Do("click SoundButton");
		phone.Do("click MusicButton");
		phone.Do("click BackButton");
		phone.Do("click ModeButton");
		phone.Do("click FlashButton");

		// The restart output is kept to check the music that starts on launch.
		string start = phone.Restart();
		Assert.Equal(96, MyClass.mBestScore[0]);
		Assert.Equal(10, MyClass.mPropertyPoints);
		Assert.Equal(1, MyClass.mModeLockState[2]);
		Assert.False(MyClass.mSoundEnable);
		Assert.True(MyClass.mMusicEnable);
		Assert.Contains("BackGroundPlayer1 plays music", start);
		Assert.Equal(0, MyClass.mFirstPlay);
	}

	[Fact]
	public void DailyCountersStartAgainOnANewDay()
	{
		// With 3 shares already counted and no lastPlay date, a share earns nothing and the points
		// stay at 15.
		using (var phone = new Phone(1, Phone.Returning("shareNumerToday=3")))
		{
			phone.Do("click StartButton");
			phone.Do("click PropertyPointImage");
			phone.Do("click ShareLinkButton");
			Assert.Equal(15, MyClass.mPropertyPoints);
		}
		// A lastPlay date of yesterday clears the day's counters, so the same share now earns 5
		// and the played count starts at 0.
		using (var phone = new Phone(1, Phone.Returning(Phone.DaysAgo("lastPlay", 1).Concat(new[] { "shareNumerToday=3", "playedNumerToday=4", "lockState2=1" }).ToArray())))
		{
			phone.Do("click StartButton");
			Assert.Equal(0, MyClass.mPlayedNumerToday);
			Assert.Equal(1, MyClass.mPopRateEnableToday);
			phone.Do("click PropertyPointImage");
			phone.Do("click ShareLinkButton");
			Assert.Equal(20, MyClass.mPropertyPoints);
			phone.Do("click CanclePropertyPanel");
			phone.Do("click PauseButton");
			phone.Do("click MenuButton");
			phone.Do("click ModeButton");
			phone.Do("click FlashButton");
			// Plays six flash games, each lost by tapping a lone block and waiting 3 seconds. The
			// rating prompt appears only after the fifth.
			for (int game = 1; game <= 6; game++)
			{
				phone.Do(Phone.Tap(false));
				string end = phone.Do("wait 3");
				Assert.Equal(AllGameState.Game_Defeat, MyClass.mGameState);
				Assert.Equal(game == 5, end.Contains("SDK: rating prompt shown"));
				phone.Do("click PlayAgainButton");
			}
		}
	}

	[Fact]
	public void TheCheapOfferLastsThreeDaysFromTheFirstPlay()
	{
		// A first play 2 days back still gets the cheap offer. At 3 days the regular offer
		// replaces it, and an unpaid buy leaves the 15 points.
		using var phone = new Phone(1, Phone.Returning(Phone.DaysAgo("firstPlay", 2)));
		phone.Do("click StartButton");
		phone.Do("click PropertyPointImage");
		Assert.True(Phone.Shown("CheapBuyButton"));
		Assert.False(Phone.Shown("BuyButton"));

		phone.Restart(Phone.DaysAgo("firstPlay", 3));
		phone.Do("click StartButton");
		phone.Do("click PropertyPointImage");
		Assert.True(Phone.Shown("BuyButton"));
		Assert.False(Phone.Shown("CheapBuyButton"));
		Assert.Contains("SDK: store: com.get11.get100pointnolimit not paid", phone.Do("click BuyButton"));
		Assert.Equal(15, MyClass.mPropertyPoints);

		// Once the regular offer has appeared, a first-play date of today does not bring the cheap
		// one back.
		phone.Restart(Phone.DaysAgo("firstPlay", 0));
		phone.Do("click StartButton");
		phone.Do("click PropertyPointImage");
		Assert.True(Phone.Shown("BuyButton"));
	}
}
