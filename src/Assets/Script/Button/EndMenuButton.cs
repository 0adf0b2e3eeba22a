/*
 * Plays the button sound and loads the scene named Menu through Application.LoadLevel.
 */
using UnityEngine;

public class EndMenuButton : MonoBehaviour {
	public void EndMenuButtonClick(){
		MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
		                        Resources.Load<AudioClip>("audio/18"),
		                        MyClass.mSoundEnable);//播放选择按钮音效
		Application.LoadLevel("Menu");
	}
}
