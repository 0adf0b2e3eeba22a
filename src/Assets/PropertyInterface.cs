/*
 * Opens the property panel during play. MenuCanvas is always brought to the front, but the rest
 * runs only while block clicks are enabled, pausing the game and closing both click gates.
 */
using UnityEngine;

public class PropertyInterface : MonoBehaviour {
	GameObject PropertyImage;
	bool propertyLoaded;
	public void DisplayPropertyInterface()
	{
		GameObject.Find("MenuCanvas").transform.SetAsLastSibling();
		if(GameController.mInstance.mBlockClickEnable)
		{			
			MyClass.mSecondaryMenuClickEnable = false;
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
			                        Resources.Load<AudioClip>("audio/18"),
			                        MyClass.mSoundEnable);
			MyClass.mGameState = AllGameState.Game_Pause;
			GameController.mInstance.mBlockClickEnable = false;
			if(!propertyLoaded)
			{	
				// The SDK's answer picks which prefab is built, and this happens only once. Both
				// variants store child 2 as the rewarded image that InterfaceToIos later shows.
				if(SdkToU3d.GetIfHaveACommentButton())
				{
					PropertyImage = Instantiate(Resources.Load("prefab/PropertyImage"),Vector3.zero,Quaternion.identity)as GameObject;
					GameController.mInstance.mActionPointsRewardedImage = PropertyImage.transform.GetChild(2).gameObject;
				}else{
					PropertyImage = Instantiate(Resources.Load("prefab/DummyPropertyImage"),Vector3.zero,Quaternion.identity)as GameObject;
					GameController.mInstance.mActionPointsRewardedImage = PropertyImage.transform.GetChild(2).gameObject;
				}
				// Unlike the other dialogs, this one is parented under MenuCanvas rather than
				// under the button's parent.
				PropertyImage.transform.SetParent(GameObject.Find("MenuCanvas").transform,false);
				propertyLoaded = true;
			}
			PropertyImage.SetActive(true);
			PropertyImage.GetComponent<Animator>().SetTrigger("PropertyImageDown");
			
		}
	}
}
