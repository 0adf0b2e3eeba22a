/*
 * Reloads the Game scene with the auto-save state and guide flag reset; there is no click gate
 * check.
 */
using UnityEngine;

public class PlayAgainButton : MonoBehaviour {

public void PlayAgainButtonClick()
{
		MyClass.mAutoSaveState = 0;
		MyClass.mIsGuiding = false;
		MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
							Resources.Load<AudioClip>("audio/18"),
							MyClass.mSoundEnable);
		Application.LoadLevel("Game");

}
}
