/*
 * Runs the Arcade mode button on a secondary menu, using the unlock table and property points kept
 * in MyClass. Start shows the lock overlay (child 0) unless the mode is already unlocked. A click
 * does one of three things: it starts an unlocked mode, plays a shake when points fall short, or
 * spends the points and plays a shrinking spin before marking the mode unlocked. Clicking clears
 * mSecondaryMenuClickEnable, and this script sets it again when either animation ends, so menu
 * clicks wait for the animation.
 */
using UnityEngine;

public class ArcadeButton : MonoBehaviour {

    GameObject mModeLockImage;
    /// <summary>
    /// 0 means idle, 1 is the shake after a failed unlock, and 2 is the unlock animation; Update
    /// acts on it each frame.
    /// </summary>
    int mButtonMoveState;
    float mUnlockDefeatTimer;
    Vector3 mStartPosition;
    float mUnlockSuccessTimer;
	// Use this for initialization
	void Start () {
        mButtonMoveState = 0;
        mUnlockDefeatTimer = 0;
        mUnlockSuccessTimer = 0;
        mModeLockImage = this.transform.GetChild(0).gameObject;
        if(MyClass.mModeLockState[(int)AllGameMode.Game_Arcade] == 1)
        {
            mModeLockImage.SetActive(false);
        }
        else
        {
            mModeLockImage.SetActive(true);
        }
	}
	
	// Update is called once per frame
	void Update () {
        if (mButtonMoveState == 1)
        {
            // PingPong with length 0.2 rises and falls every 0.4 s, so the 0.8 s window gives two
            // upward bounces of 0.2 units before the button is put back at mStartPosition.
            this.transform.position = mStartPosition + Mathf.PingPong(mUnlockDefeatTimer, 0.2f) * Vector3.up;
            mUnlockDefeatTimer = mUnlockDefeatTimer + Time.deltaTime;
            if (mUnlockDefeatTimer >= 0.8f)
            {
                mButtonMoveState = 0;
                mUnlockDefeatTimer = 0;
                this.transform.position = mStartPosition;
                MyClass.mSecondaryMenuClickEnable = true;
            }
        }
        if (mButtonMoveState == 2)
        {
            // Scale falls from 0.53 to about 0.03 over 0.5 s while the overlay spins at 720
            // degrees per second, about one full turn.
            mModeLockImage.transform.localScale = (0.53f - mUnlockSuccessTimer) * Vector3.one;
            mModeLockImage.transform.Rotate(Vector3.forward * 720 * Time.deltaTime);
            mUnlockSuccessTimer = mUnlockSuccessTimer + Time.deltaTime;
            if (mUnlockSuccessTimer >= 0.5f)
            {
                mButtonMoveState = 0;
                mUnlockSuccessTimer = 0;
                MyClass.mModeLockState[(int)AllGameMode.Game_Arcade] = 1;
                mModeLockImage.SetActive(false);
                MyClass.mSecondaryMenuClickEnable = true;
            }
        }
	}

    public void Month_ArcadeButtonClick()
    {

        if (MyClass.mSecondaryMenuClickEnable == true)
        {
            SdkToU3d.TrackButtonActionWithName("ArcadeButton");
            MyClass.mSecondaryMenuClickEnable = false;
            MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
                Resources.Load<AudioClip>("audio/18"),
                MyClass.mSoundEnable);
            if (MyClass.mModeLockState[(int)AllGameMode.Game_Arcade] == 1)
            {
                MyClass.mGameMode = (int)AllGameMode.Game_Arcade;
                Application.LoadLevel("Game");
            }
            else if (MyClass.mPropertyPoints < MyClass.mModeUnlockProperyPionts[(int)AllGameMode.Game_Arcade])
            {
                // The resting position is captured at click time so the shake returns the button
                // to exactly where it started.
                mStartPosition = this.transform.position;
                mButtonMoveState = 1;
            }
            else
            {
                // Points are spent here at click time; the lock state is only written when the
                // animation finishes.
                MyClass.mPropertyPoints = MyClass.mPropertyPoints - MyClass.mModeUnlockProperyPionts[(int)AllGameMode.Game_Arcade];
                mButtonMoveState = 2;
            }
            
        }
    }
}
