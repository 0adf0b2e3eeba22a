/*
 * When secondary menu clicks are enabled, records the press, plays the shared clip and opens a
 * fixed external page with Application.OpenURL.
 */
using UnityEngine;

public class TwitterButton : MonoBehaviour 
{
	public void TwitterButtonClick()
	{
		if(MyClass.mSecondaryMenuClickEnable)
		{
			SdkToU3d.TrackButtonActionWithName("TwitterButton");
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),Resources.Load<AudioClip>("audio/18"),MyClass.mSoundEnable);
			Application.OpenURL("https://twitter.com/sample_studio");
		}
	}
}
