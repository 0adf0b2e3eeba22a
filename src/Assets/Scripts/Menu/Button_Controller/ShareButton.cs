/*
 * Plays the shared clip, calls SdkToU3d.Share and records the press as "ShareButton", with no
 * check of the click-enable flag.
 */
using UnityEngine;

public class ShareButton : MonoBehaviour
{
    public void ShareButtonClick()
    {
        MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(), Resources.Load<AudioClip>("audio/18"), MyClass.mSoundEnable);
        SdkToU3d.Share();
        SdkToU3d.TrackButtonActionWithName("ShareButton");
    }
}
