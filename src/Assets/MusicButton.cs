/*
 * Toggles background music. OnEnable syncs the animator's VoiceEnable flag each time the button
 * appears. A click flips the setting, updates the flag and plays or pauses BackGroundPlayer1,
 * while the click sound itself follows the sound setting.
 */
using UnityEngine;
using UnityEngine.UI;

public class MusicButton : MonoBehaviour {
	Animator selfAnim;

	void OnEnable()
	{
		selfAnim = GetComponent<Animator>();
		selfAnim.SetBool("VoiceEnable",MyClass.mMusicEnable);
	}
	
	public void MusicButtonClick()
	{
		if(MyClass.mSecondaryMenuClickEnable)
		{
			SdkToU3d.TrackButtonActionWithName("MusicButton");
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
			                        Resources.Load<AudioClip>("audio/18"),
			                        MyClass.mSoundEnable);
			MyClass.mMusicEnable = !MyClass.mMusicEnable;
			selfAnim.SetBool("VoiceEnable",MyClass.mMusicEnable);
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer1").GetComponent<AudioSource>(),
			                        MyClass.mMusicEnable);
		}
	}
}
