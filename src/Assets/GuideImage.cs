/*
 * Dismisses the guide image: after the click gate check it closes the gate, plays the click sound,
 * returns the game to playing, re-enables block clicks and triggers the image's exit animation.
 */
using UnityEngine;

public class GuideImage : MonoBehaviour {
	
	public void GuideImageClick()
	{
		if(MyClass.mSecondaryMenuClickEnable)
		{
			MyClass.mSecondaryMenuClickEnable = false;
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
			                        Resources.Load<AudioClip>("audio/18"),
			                        MyClass.mSoundEnable);
			MyClass.mGameState = AllGameState.Game_Playing;
			GameController.mInstance.mBlockClickEnable = true;
			GetComponent<Animator>().SetTrigger("GuideImageExit");
		}
	}
}
