/*
 * Starts menu music if it is not already playing and tracks the menu page. When the component is
 * disabled, it writes saved settings to PlayerPrefs.
 */
using UnityEngine;

public class MenuDataController : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if(!GameObject.Find("BackGroundPlayer1").GetComponent<AudioSource>().isPlaying)
		{
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer1").GetComponent<AudioSource>(),
			                        MyClass.mMusicEnable);
		}
		SdkToU3d.TrackPageBeginWithName("Menu");
		if(!MyClass.mTalkingdataIninted)
		{
			MyClass.mTalkingdataIninted = true;
		}
		if(!MyClass.mADIninted)
		{	
			MyClass.mADIninted = true;
		}
		SdkToU3d.iosSDKEnable = true;
	}
	
	void  OnDisable () {
		// During a guide, the per-mode scores, auto-save state and mode are not written, so guide
		// play leaves the saved game as it was. Sound, music, points and lock states are written
		// in every case.
		if(!MyClass.mIsGuiding)
		{
		for(int i = 0;i<MyClass.mBestScore.Length;i++)
		{
		PlayerPrefs.SetInt("bestScore"+i,MyClass.mBestScore[i]);
		PlayerPrefs.SetInt("score"+i,MyClass.mScore[i]);
		}
		PlayerPrefs.SetInt("autoSaveState",MyClass.mAutoSaveState);
		PlayerPrefs.SetInt("gameMode",MyClass.mGameMode);
		}
		if(MyClass.mSoundEnable)
		{
			PlayerPrefs.SetInt("soundEnable",1);
		}else{
			PlayerPrefs.SetInt("soundEnable",0);
		}
		if(MyClass.mMusicEnable)
		{
			PlayerPrefs.SetInt("musicEnable",1);
		}else{
			PlayerPrefs.SetInt("musicEnable",0);
		}

		PlayerPrefs.SetInt("propertyPoints",MyClass.mPropertyPoints);
		// The loop starts at 1, so index 0 of the lock states is not written.
		for(int i = 1;i<MyClass.mModeLockState.Length;i++)
		{
			PlayerPrefs.SetInt("lockState"+i,MyClass.mModeLockState[i]);
		}
		SdkToU3d.TrackPageEndWithName("Menu");
	}
}
