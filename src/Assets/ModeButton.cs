/*
 * Shows the mode-selection panel, closing the click gate without checking it first.
 */
using UnityEngine;

public class ModeButton : MonoBehaviour {

	GameObject ModeSelectImage;
	bool modeSelectLoaded;
	public void ModeButtonClick()
	{
		SdkToU3d.TrackButtonActionWithName("ModeButton");
		MyClass.mSecondaryMenuClickEnable = false;
		MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
			Resources.Load<AudioClip>("audio/18"),
			MyClass.mSoundEnable);
		if(!modeSelectLoaded)
		{
			// The panel is instantiated once and then reused. Because SetParent keeps its local
			// values, the panel starts 1500 units above its parent's origin before the drop
			// animation plays.
			ModeSelectImage = Instantiate(Resources.Load("prefab/ModeSelectImage"),1500*Vector3.up,Quaternion.identity)as GameObject;
			ModeSelectImage.transform.SetParent(this.transform.parent,false);		
			modeSelectLoaded = true;
		}
		ModeSelectImage.SetActive(true);
		ModeSelectImage.GetComponent<Animator>().SetTrigger("ModeSelectImageDown");
	} 
}
