/*
 * Only while secondary menu clicks are enabled: plays the button sound, calls SdkToU3d.SendEmail
 * and records the press by name.
 */
using UnityEngine;

public class EmailButton : MonoBehaviour {
	public void EmailButtonClick(){
		if(MyClass.mSecondaryMenuClickEnable){
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
			                        Resources.Load<AudioClip>("audio/18"),
			                        MyClass.mSoundEnable);//播放选择按钮音效
			SdkToU3d.SendEmail();
			SdkToU3d.TrackButtonActionWithName("EmailButton");
		}
	}
}
