/*
 * Plays the button sound, passes a different fixed product identifier to SdkToU3d.Buy, then
 * records the press by name.
 */
using UnityEngine;

public class CheapBuyButton : MonoBehaviour {
	public void CheapBuyButtonClick(){
		MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
		                        Resources.Load<AudioClip>("audio/18"),
		                        MyClass.mSoundEnable);//播放选择按钮音效
		SdkToU3d.Buy("com.get11.get100point");
		SdkToU3d.TrackButtonActionWithName("CheapBuyButton");
	}
}
