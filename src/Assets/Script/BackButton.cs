/*
 * Plays the click sound and raises the parent's SettingImageUp animation trigger, but only while
 * the shared MyClass menu flag allows clicks.
 */
using UnityEngine;

/// <summary>
/// 完成挂有该脚本物体的父物体的返回动画
/// </summary>
public class BackButton : MonoBehaviour {

    public void Month_BackButtonClick()
    {
        if (MyClass.mSecondaryMenuClickEnable == true)
        {
            MyClass.mSecondaryMenuClickEnable = false;
            MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
                Resources.Load<AudioClip>("audio/18"),
                MyClass.mSoundEnable);
            // Needs an Animator on the parent; this script does not set the click flag back to
            // true afterwards.
            this.transform.parent.GetComponent<Animator>().SetTrigger("SettingImageUp");
        }
	}
	/// <summary>
	/// Runs AutoCreateRubbish.AutoGBCodeQJEQKFTBBN, which logs 203 lines with its defaults.
	/// </summary>
	public void Montfeslkf()
    {
        AutoCreateRubbish.AutoGBCodeQJEQKFTBBN();
    }
}
