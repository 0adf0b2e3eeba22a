/*
 * Opens the SDK's more-games view behind the click gate, which it leaves open, then records the
 * button press.
 */
using UnityEngine;

public class MoreGameButton : MonoBehaviour {
	public void MoreGameButtonClick()
	{
		if(MyClass.mSecondaryMenuClickEnable)
		{
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
			   Resources.Load<AudioClip>("audio/18"),
			   MyClass.mSoundEnable);
			SdkToU3d.MoreGames();
			SdkToU3d.TrackButtonActionWithName("MoreGameButton");
		}
	}

}
