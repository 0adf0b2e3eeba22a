/*
 * Closes the mode-selection panel by clearing the click gate, playing the click sound and
 * triggering the parent's exit animation.
 */
using UnityEngine;

public class ModeBackButton : MonoBehaviour {
	
	public void ModeBackButtonClick()
	{
		if(MyClass.mSecondaryMenuClickEnable)
		{
			MyClass.mSecondaryMenuClickEnable = false;
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
			                        Resources.Load<AudioClip>("audio/18"),
			                        MyClass.mSoundEnable);
			transform.parent.GetComponent<Animator>().SetTrigger("ModeSelectImageUp");
		}
	}
}
