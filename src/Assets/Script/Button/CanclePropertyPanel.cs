/*
 * Closes the property panel. The shared mSecondaryMenuClickEnable flag is cleared first, so repeat
 * clicks do nothing; then the reward image is hidden and the parent Animator gets PropertyImageUp.
 */
using UnityEngine;

public class CanclePropertyPanel : MonoBehaviour {
	public void ExitPropertyInterface(){
		if(MyClass.mSecondaryMenuClickEnable){
			MyClass.mSecondaryMenuClickEnable=false;
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
			                        Resources.Load<AudioClip>("audio/18"),
			                        MyClass.mSoundEnable);//播放选择按钮音效
			GameController.mInstance.mActionPointsRewardedImage.SetActive(false);
			transform.parent.GetComponent<Animator>().SetTrigger("PropertyImageUp");
		}
	}
}
