/*
 * Pauses the game and shows the pause panel while block clicks are enabled, closing both click
 * gates. The panel is created once and stored on GameController, which also holds its loaded flag,
 * so other code can reach the same object.
 */
using UnityEngine;
using System;

public class PauseButton : MonoBehaviour {
	
	public void PauseButtonClick()
	{
		if(GameController.mInstance.mBlockClickEnable)
		{			
			SdkToU3d.TrackButtonActionWithName("PauseButton");
			GameObject.Find("MenuCanvas").transform.SetAsLastSibling();
			MyClass.mSecondaryMenuClickEnable = false;
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
			                        Resources.Load<AudioClip>("audio/18"),
			                        MyClass.mSoundEnable);
			MyClass.mGameState = AllGameState.Game_Pause;
			GameController.mInstance.mBlockClickEnable = false;
			if(!GameController.mInstance.mPauseLoaded)
			{
				GameController.mInstance.mPauseImage = Instantiate(Resources.Load("prefab/PauseImage"),Vector3.zero,Quaternion.identity)as GameObject;
				GameController.mInstance.mPauseImage.transform.SetParent(this.transform.parent,false);
				GameController.mInstance.mPauseLoaded = true;
			}
			GameController.mInstance.mPauseImage.SetActive(true);
			GameController.mInstance.mPauseImage.GetComponent<Animator>().SetTrigger("PauseImageDown");
			// After the panel is shown, unused assets are unloaded and a garbage collection is
			// forced.
			Resources.UnloadUnusedAssets();
			GC.Collect();
		}
	}
}
