/*
 * Plays the click sound, shows the defeat interface through GameController and hides this button's
 * parent panel.
 */
using UnityEngine;

public class NewGoalButton : MonoBehaviour {

	public void NewGoalButtonClick()
	{
		MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
		                        Resources.Load<AudioClip>("audio/18"),
		                        MyClass.mSoundEnable);
		GameController.mInstance.DefeatInterfaceDisplay();
		transform.parent.gameObject.SetActive(false);
	}
}
