/*
 * Only while secondary menu clicks are enabled: plays the button sound, opens a fixed web page
 * through Application.OpenURL and records the press by name.
 */
using UnityEngine;

public class FacebookButton : MonoBehaviour {
	public void FacebookButtonClick(){
		if(MyClass.mSecondaryMenuClickEnable){
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
			                        Resources.Load<AudioClip>("audio/18"),
			                        MyClass.mSoundEnable);//播放选择按钮音效
			Application.OpenURL("https://www.facebook.com/pages/Example-Page/000000000000000");
			SdkToU3d.TrackButtonActionWithName("FacebookButton");
		}
	}
}
