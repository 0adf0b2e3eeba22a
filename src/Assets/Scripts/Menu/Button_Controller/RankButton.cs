/*
 * When secondary menu clicks are enabled, plays the shared clip at audio/18, calls
 * SdkToU3d.OpenGameCenter and records the press as "RankButton".
 */
using UnityEngine;

public class RankButton : MonoBehaviour 
{
    public void RankButtonClick()
    {
        if (MyClass.mSecondaryMenuClickEnable)
        {
            MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(), Resources.Load<AudioClip>("audio/18"), MyClass.mSoundEnable);
            SdkToU3d.OpenGameCenter();
            SdkToU3d.TrackButtonActionWithName("RankButton");
        }
    }
}
