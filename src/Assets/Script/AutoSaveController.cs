/*
 * Start copies saved progress and settings from PlayerPrefs into static MyClass fields, then picks
 * the next scene from the stored autoSaveState value. OnDisable writes those fields back under the
 * same keys, so the two methods must agree on key names. Scores, save state and game mode are
 * written only when no guide is running. Sound, music and property points are written every time.
 */
using UnityEngine;

/// <summary>
/// 进入游戏时，如果之前的游戏没有结束，则进入游戏场景
/// 否则进入菜单场景
/// </summary>
public class AutoSaveController : MonoBehaviour {


	// Use this for initialization
	void Start ()
    {
        int index = 0;
        MyClass.mGameState = AllGameState.Game_Load;
        // Missing keys fall back to defaults: a fresh install reads save state 0, first play 1,
        // and so starts in guide mode.
        MyClass.mAutoSaveState = PlayerPrefs.GetInt("autoSaveState", 0);
        MyClass.mFirstPlay = PlayerPrefs.GetInt("firstPlay", 1);
        if (MyClass.mFirstPlay == 1)
        {
            MyClass.mIsGuiding = true;
        }
        else
        {
            MyClass.mIsGuiding = false;
        }
        //读取游戏得分状态数据
        while (index < MyClass.mBestScore.Length)
        {
            MyClass.mBestScore[index] = PlayerPrefs.GetInt("bestScore" + index, 0);
            index = index + 1;
        }
        // A player with no saved value starts with 15 property points.
        MyClass.mPropertyPoints = PlayerPrefs.GetInt("propertyPoints",15);
        // Loading starts at index 1, so entry 0 of mModeLockState keeps whatever value MyClass
        // already holds.
        index = 1;
        while (index < MyClass.mModeLockState.Length)
        {
            MyClass.mModeLockState[index] = PlayerPrefs.GetInt("lockState" + index, 0);
            index = index + 1;
        }
        
        if (PlayerPrefs.GetInt("soundEnable", 1) == 1)
        {
            MyClass.mSoundEnable = true;
        }
        else
        {
            MyClass.mSoundEnable = false;
        }
        // Music defaults to off while sound defaults to on.
        if (PlayerPrefs.GetInt("musicEnable", 0) == 1)
        {
            MyClass.mMusicEnable = true;
        }
        else
        {
            MyClass.mMusicEnable = false;
        }
        // A stored state other than 0 or 1 loads neither scene.
        if (MyClass.mAutoSaveState == 0)
        {
            Application.LoadLevel("Menu");
        }
        if (MyClass.mAutoSaveState == 1)
        {
            MyClass.mGameMode = PlayerPrefs.GetInt("gameMode", (int)AllGameMode.Game_Nomal);

            // Only the saved mode's running score is restored; other entries of mScore keep their
            // current values.
            MyClass.mScore[MyClass.mGameMode] = PlayerPrefs.GetInt("score" + MyClass.mGameMode, 0);
            Application.LoadLevel("Game");
        }
    }

    /// <summary>
    /// With the defaults the called method logs 100 lines and draws 201 random numbers.
    /// </summary>
    public void Test_Month()
    {
        AutoCreateRubbish.AutoGBCodeGYCTFMMTNRTATY();
    }
    void OnDisable()
    {
        // While the guide is running, nothing in this block is written to PlayerPrefs.
        if (MyClass.mIsGuiding == false)
        {
            int index = 0;
            while (index < MyClass.mBestScore.Length)
            {
                PlayerPrefs.SetInt("bestScore" + index, MyClass.mBestScore[index]);
                // The loop bound comes from mBestScore, so mScore needs at least as many entries
                // or indexing throws.
                PlayerPrefs.SetInt("score" + index, MyClass.mScore[index]);
                index = index + 1;
            }
            PlayerPrefs.SetInt("autoSaveState", MyClass.mAutoSaveState);
            PlayerPrefs.SetInt("gameMode", MyClass.mGameMode);

        }
        if (MyClass.mSoundEnable == true)
        {
            PlayerPrefs.SetInt("soundEnable", 1);
        }
        else
        {
            PlayerPrefs.SetInt("soundEnable", 0);
        }
        if (MyClass.mMusicEnable == true)
        {
            PlayerPrefs.SetInt("musicEnable", 1);
        }
        else
        {
            PlayerPrefs.SetInt("musicEnable", 0);
        }

        
        PlayerPrefs.SetInt("propertyPoints", MyClass.mPropertyPoints);
    }
}
