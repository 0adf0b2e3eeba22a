/*
 * Covers the in-game menus: pause, resume, restart and leave; the sound and music switches; the
 * goal popup and the goal's cap at fourteen; and the tutorial, both on a first game and when
 * replayed from the guide button. Phone.Tap(true) gives a tap that merges, as the rising score
 * after it shows.
 */
using UnityEngine;
using Xunit;

public class GameMenuTests
{
	// A group of 1s at the bottom right keeps the game going; two 10s at the bottom left merge into 11.
	static readonly string[] toEleven = { "1 2 1 2 1", "2 1 2 1 2", "1 2 1 2 1", "2 1 2 1 1", "10 10 1 2 1" };

	[Fact]
	public void PauseStopsPlayUntilResumeAndRestartsOrLeaves()
	{
		using var phone = new Phone(3, Phone.Returning());
		phone.Do("click StartButton");
		string board = Phone.Board();
		// The pause screen shows the goal panel, with a next goal of 11 and a block value of 4,
		// and the pause popup.
		Assert.Contains("shown: TextInformationImage (goal), SecondGoalNumImage (11), BlockValueImage (4), PauseImage", phone.Do("click PauseButton"));
		Assert.Equal(AllGameState.Game_Pause, MyClass.mGameState);
		// While paused, a tap on a mergeable group must leave the board untouched.
		phone.Do(Phone.Tap(true));
		Assert.Equal(board, Phone.Board());

		phone.Do("click ResumeButton");
		Assert.False(Phone.Shown("PauseImage"));
		Assert.Equal(AllGameState.Game_Playing, MyClass.mGameState);
		Assert.Equal(board, Phone.Board());
		phone.Do(Phone.Tap(true));
		Assert.NotEqual(0, MyClass.mScore[0]);

		phone.Do("click PauseButton");
		phone.Do("click RestartButton");
		Assert.Equal(0, MyClass.mScore[0]);
		Assert.Equal(AllGameState.Game_Playing, MyClass.mGameState);
		Assert.False(Phone.Shown("PauseImage"));

		// Just after the random-property button, pause doesn't open; two seconds later it does.
		phone.Do("click RandomPropertyEnableButton");
		phone.Do("click PauseButton");
		Assert.False(Phone.Shown("PauseImage"));
		phone.Do("wait 2");
		phone.Do("click PauseButton");
		phone.Do("click MenuButton");
		Assert.Equal("Menu", Engine.scene);
		// Leaving through the menu button clears the autosave state.
		Assert.Equal(0, MyClass.mAutoSaveState);
	}

	[Fact]
	public void SoundAndMusicButtonsSwitchTheirSettings()
	{
		using var phone = new Phone(3, Phone.Returning());
		phone.Do("click StartButton");
		phone.Do("click PauseButton");
		Animator sound = GameObject.Find("SoundButton").GetComponent<Animator>();
		Animator music = GameObject.Find("MusicButton").GetComponent<Animator>();
		// On a returning player's phone, sound starts on and music starts off.
		Assert.True(sound.GetBool("VoiceEnable"));
		Assert.False(music.GetBool("VoiceEnable"));

		phone.Do("click SoundButton");
		Assert.False(MyClass.mSoundEnable);
		Assert.False(sound.GetBool("VoiceEnable"));
		Assert.Contains("BackGroundPlayer1 plays music", phone.Do("click MusicButton"));
		Assert.True(music.GetBool("VoiceEnable"));
		Assert.True(GameObject.Find("BackGroundPlayer1").GetComponent<AudioSource>().isPlaying);
		Assert.Contains("BackGroundPlayer1 pauses music", phone.Do("click MusicButton"));
		Assert.False(music.GetBool("VoiceEnable"));
		// With sound off, the resume and a merge that follow must print no sound line, though the
		// merge still scores.
		string quiet = phone.Do("click ResumeButton") + phone.Do(Phone.Tap(true));
		Assert.NotEqual(0, MyClass.mScore[0]);
		Assert.DoesNotContain("plays sound", quiet);

		phone.Do("click PauseButton");
		phone.Do("click SoundButton");
		Assert.True(MyClass.mSoundEnable);
		Assert.True(sound.GetBool("VoiceEnable"));
		// With sound back on, resuming plays audio/18.
		Assert.Contains("plays sound audio/18", phone.Do("click ResumeButton"));
	}

	[Fact]
	public void ReachingTheGoalPausesForTheGoalPopup()
	{
		using (var phone = Phone.Resumed(toEleven))
		{
			// The two 10s at the bottom left merge into 11, the current goal: the game pauses
			// behind the popup.
			phone.Do("tap 0 0");
			Assert.Equal(AllGameState.Game_Pause, MyClass.mGameState);
			Assert.True(Phone.Shown("ElevenImage"));
			// Behind the popup the group of 1s at the bottom right doesn't answer, so (4, 0) keeps
			// its 1.
			phone.Do("tap 4 0");
			Assert.Equal(1, Phone.Value(4, 0));

			phone.Do("click OkButton");
			Assert.Equal(12, Phone.Game.mRealtimeSecondaryGoalNumer);
			Assert.False(Phone.Shown("ElevenImage"));
			Assert.Equal(AllGameState.Game_Playing, MyClass.mGameState);
			// With the popup gone, the bottom-right 1 merges with the 1 above it and the 1 to that
			// one's left, and becomes 2.
			phone.Do("tap 4 0");
			Assert.Equal(2, Phone.Value(4, 0));
		}
		using (var phone = Phone.Resumed(toEleven))
		{
			phone.Do("tap 0 0");
			// The new-goal button closes the popup and leaves the defeat popup on screen.
			phone.Do("click NewGoalButton");
			Assert.False(Phone.Shown("ElevenImage"));
			Assert.True(Phone.Shown("DefeatImage"));
		}
		// In mode 1 a merge to 10 that leaves no group brings defeat with no goal popup.
		using (var phone = Phone.Resumed(Phone.LastMergeOf(10), "gameMode=1"))
		{
			phone.Do("tap 2 0");
			phone.Do("wait 3");
			Assert.False(Phone.Shown("ElevenImage"));
			Assert.True(Phone.Shown("DefeatImage"));
			Assert.Equal(AllGameState.Game_Defeat, MyClass.mGameState);
		}
	}

	[Fact]
	public void TheGoalStopsRisingAtFourteen()
	{
		using var phone = Phone.Resumed(new[] { "1 2 1 2 1", "2 1 2 1 2", "1 2 1 2 1", "2 1 2 1 1", "13 13 1 2 1" });
		// The goal is raised to 14 by hand, so merging the two 13s meets it; after OK it stays 14
		// and is marked completed.
		Phone.Game.mRealtimeSecondaryGoalNumer = 14;
		phone.Do("tap 0 0");
		Assert.True(Phone.Shown("ElevenImage"));
		phone.Do("click OkButton");
		Assert.Equal(14, Phone.Game.mRealtimeSecondaryGoalNumer);
		Assert.True(Phone.Game.mSecondaryGoalNumCompleted);
	}

	[Fact]
	public void TheFirstGameIsTheTutorial()
	{
		// A first start's game is the tutorial: a fixed board, the score hidden, the guide panel
		// up and the guide button disabled.
		using var phone = new Phone();
		phone.Do("click StartButton");
		Assert.True(MyClass.mIsGuiding);
		Assert.Equal("1 2 2 3 3 / 2 1 2 3 3 / 1 1 1 2 1 / 3 1 2 2 3 / 1 3 3 1 4", Phone.Board());
		Assert.False(Phone.Shown("ScoreText"));
		Assert.True(Phone.Shown("GuideInformationImage"));
		Assert.True(Phone.Shown("GuidePanel"));
		Assert.False(GameObject.Find("GuideButton").GetComponent<UnityEngine.UI.Button>().interactable);

		phone.Do("wait 1");
		phone.Do("click GuidePanel");
		// Each click on the guide panel moves the lesson one step; the block at (1, 1) goes from 2
		// to 3 over two clicks.
		Assert.Equal(2, Phone.Value(1, 1));
		phone.Do("click GuidePanel");
		Assert.Equal(3, Phone.Value(1, 1));
		phone.Do("click GuidePanel");
		Assert.Equal(3, Phone.Game.mGuideAnimStep);
		// After the third click the last steps run on time: about seven seconds reach step 4, and
		// seven more end the tutorial and show the normal game screen.
		phone.Do("wait 6");
		Assert.Equal(4, Phone.Game.mGuideAnimStep);
		Assert.True(MyClass.mIsGuiding);
		phone.Do("wait 6");
		Assert.False(MyClass.mIsGuiding);
		Assert.True(Phone.Shown("ScoreText"));
		Assert.True(Phone.Shown("TextInformationImage"));
		Assert.False(Phone.Shown("GuidePanel"));
		Assert.True(Phone.Shown("GuideImage"));

		phone.Do("click GuideImage");
		Assert.False(Phone.Shown("GuideImage"));
		Assert.Contains("plays sound", phone.Do(Phone.Tap(true)));

		// Once finished, the tutorial doesn't come back on a restart, and the first-play flag
		// stays cleared.
		phone.Restart();
		Assert.False(MyClass.mIsGuiding);
		Assert.Equal(0, MyClass.mFirstPlay);
	}

	[Fact]
	public void GuideButtonReplaysTheTutorialOrResumes()
	{
		using var phone = new Phone(3, Phone.Returning());
		phone.Do("click StartButton");
		string board = Phone.Board();
		phone.Do("click GuideButton");
		Assert.Equal(AllGameState.Game_Pause, MyClass.mGameState);
		Assert.True(Phone.Shown("GuideConfirmImage"));
		// Saying no to the replay resumes the same game on the same board.
		phone.Do("click GuideConfirmNoButton");
		Assert.False(Phone.Shown("GuideConfirmImage"));
		Assert.Equal(AllGameState.Game_Playing, MyClass.mGameState);
		Assert.Equal(board, Phone.Board());

		phone.Do("click GuideButton");
		// Saying yes loads the tutorial board and panel again.
		phone.Do("click GuideConfirmYesButton");
		Assert.True(MyClass.mIsGuiding);
		Assert.Equal("1 2 2 3 3 / 2 1 2 3 3 / 1 1 1 2 1 / 3 1 2 2 3 / 1 3 3 1 4", Phone.Board());
		Assert.True(Phone.Shown("GuidePanel"));
	}
}
