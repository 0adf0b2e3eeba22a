/*
 * Toggles the global sound setting from a button and keeps the Animator bool "VoiceEnable"
 * matching MyClass.mSoundEnable, both when the object is enabled and after each accepted click.
 */
using UnityEngine;

public class SoundButton : MonoBehaviour
{
    private Animator selfAnim;

    private void OnEnable()
    {
        selfAnim = GetComponent<Animator>();
        selfAnim.SetBool("VoiceEnable", MyClass.mSoundEnable);
    }

    private void Update()
    {
    }

    public void SoundButtonClick()
    {
        if (MyClass.mSecondaryMenuClickEnable)
        {
            SdkToU3d.TrackButtonActionWithName("SoundButton");
            // The current mSoundEnable is passed before it is flipped, so this clip plays under
            // the old setting.
            MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(), Resources.Load<AudioClip>("audio/18"), MyClass.mSoundEnable);
            MyClass.mSoundEnable = !MyClass.mSoundEnable;
            selfAnim.SetBool("VoiceEnable", MyClass.mSoundEnable);
        }
    }
}
