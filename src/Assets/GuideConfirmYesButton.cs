/*
 * Starts the guide: it forces normal mode, zeroes that mode's score, marks guiding and blocks
 * guide-panel clicks before loading the Game scene, so the new scene opens in guide state with
 * panel clicks closed.
 */
using UnityEngine;

public class GuideConfirmYesButton : MonoBehaviour {

	public void GuideConfirmYesButtonClick()
	{
		if(MyClass.mSecondaryMenuClickEnable)
		{
			SdkToU3d.TrackButtonActionWithName("GuideConfirmYesButton");
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
			                        Resources.Load<AudioClip>("audio/18"),
			                        MyClass.mSoundEnable);
			MyClass.mGameMode = (int)AllGameMode.Game_Nomal;
			MyClass.mScore[MyClass.mGameMode] = 0;
			MyClass.mIsGuiding = true;
			GameController.mInstance.mGuidePanelClickEnable = false;
			Application.LoadLevel("Game");
		}
	}
}
