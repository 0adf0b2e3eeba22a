/*
 * Cancels the guide dialog. Clearing the click gate first means repeated clicks are ignored until
 * the gate is set again; the parent dialog then plays its exit animation.
 */
using UnityEngine;

public class GuideConfirmNoButton : MonoBehaviour {

	public void GuideConfirmNoButtonClick()
	{
		if(MyClass.mSecondaryMenuClickEnable)
		{
			MyClass.mSecondaryMenuClickEnable = false;
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
			Resources.Load<AudioClip>("audio/18"),
			MyClass.mSoundEnable);
			transform.parent.GetComponent<Animator>().SetTrigger("GuideConfirmImageUp");
		}
	}
}
