/*
 * Closes the parent panel and resumes play, first deciding whether the secondary goal advances or
 * is completed.
 */
using UnityEngine;

public class OkButton : MonoBehaviour {

	public void OkButtonClick()
	{
		MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
		                        Resources.Load<AudioClip>("audio/18"),
		                        MyClass.mSoundEnable);
		// With a goal of 15, a max of 13 advances the secondary goal, while a max of 14 or more
		// marks it completed instead.
		if(GameController.mInstance.mCurrentMaxValue <MyClass.mGoalNumber-1)
		{
			GameController.mInstance.mRealtimeSecondaryGoalNumer++;
		}else{
			GameController.mInstance.mSecondaryGoalNumCompleted = true;
		}
		MyClass.mGameState = AllGameState.Game_Playing;
		GameController.mInstance.mBlockClickEnable = true;
		transform.parent.gameObject.SetActive(false);
	}
}
