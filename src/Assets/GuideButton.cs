/*
 * Opens the guide confirmation dialog during play, and the button stays non-interactive while a
 * guide runs. A click is honoured only while block clicks are enabled; it pauses the game, closes
 * both click gates and drops the dialog in.
 */
using UnityEngine;
using UnityEngine.UI;
public class GuideButton : MonoBehaviour {
	GameObject guideConfirmImage;
	bool guideConfirmLoaded;

	// Update is called once per frame
	void Update () {
		GetComponent<Button>().interactable = !MyClass.mIsGuiding;
	}
	
	public void GuideButtonClick()
	{
		if(GameController.mInstance.mBlockClickEnable)
		{
			SdkToU3d.TrackButtonActionWithName("GuideButton");
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
				Resources.Load<AudioClip>("audio/18"),
				MyClass.mSoundEnable);
			GameObject.Find("MenuCanvas").transform.SetAsLastSibling();
			MyClass.mGameState = AllGameState.Game_Pause;
			MyClass.mSecondaryMenuClickEnable = false;
			GameController.mInstance.mBlockClickEnable = false;
			// The dialog prefab is instantiated on the first click only, and the same object is
			// reactivated on later clicks.
			if(!guideConfirmLoaded)
			{
				guideConfirmImage = Instantiate(Resources.Load("prefab/GuideConfirmImage"),Vector3.zero,Quaternion.identity)as GameObject;
				guideConfirmImage.transform.SetParent(this.transform.parent,false);
				guideConfirmLoaded = true;
			}
			guideConfirmImage.SetActive(true);
			guideConfirmImage.GetComponent<Animator>().SetTrigger("GuideConfirmImageDown");
		}
	}
}
