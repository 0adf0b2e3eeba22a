/*
 * Opens the settings panel, creating it from the prefab/SettingImage resource on the first click
 * and reusing that instance afterwards.
 */
using UnityEngine;

public class SettingButton : MonoBehaviour
{
    private GameObject SettingImage;
    private bool settingLoaded;

    public void SettingButtonClick()
    {
        SdkToU3d.TrackButtonActionWithName("SettingButton");
        MyClass.mSecondaryMenuClickEnable = false;
        MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(), Resources.Load<AudioClip>("audio/18"), MyClass.mSoundEnable);

        if(!settingLoaded)
        {
        	SettingImage = Instantiate(Resources.Load("prefab/SettingImage"), 1500 * Vector3.up, Quaternion.identity) as GameObject;
        	// With worldPositionStays false, the spawn point becomes a local offset 1500 units
        	// above the parent's origin.
        	SettingImage.transform.SetParent(transform.parent, false);
            settingLoaded = true;
        }

		// Activated on every click, so a panel hidden after an earlier use shows again.
		SettingImage.SetActive(true);
        SettingImage.GetComponent<Animator>().SetTrigger("SettingImageDown");
    }
}
