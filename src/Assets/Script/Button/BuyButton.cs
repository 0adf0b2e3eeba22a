/*
 * Plays the button sound, passes a fixed product identifier to SdkToU3d.Buy, then records the
 * press by name.
 */
using UnityEngine;

public class BuyButton : MonoBehaviour {
	public void BuyButtonClick(){
		MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
		                        Resources.Load<AudioClip>("audio/18"),
		                        MyClass.mSoundEnable);//播放选择按钮音效
		SdkToU3d.Buy("com.get11.get100pointnolimit");
		SdkToU3d.TrackButtonActionWithName("BuyButton");
	}
}
