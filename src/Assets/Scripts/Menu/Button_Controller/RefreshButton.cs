/*
 * Drives the Refresh mode button. If the mode is unlocked, a click loads the Game scene. Otherwise
 * the click either shakes the button when property points fall short, or spends the unlock cost
 * and plays an unlock animation on the lock image. The click turns off secondary menu clicks, and
 * Update turns them back on when either animation ends.
 */
using UnityEngine;

public class RefreshButton : MonoBehaviour
{
    private GameObject modeLockImage;
    /// <summary>
    /// 0 is idle, 1 is the shake for too few points, and 2 is the unlock animation.
    /// </summary>
    private int buttonMoveState;
    private float unlockDefeatTimer;
    private Vector3 startPosition;
    private float unlockSuccessTimer;

    private void Start()
    {  
        buttonMoveState = 0;
        unlockDefeatTimer = 0f;
        unlockSuccessTimer = 0f;

        modeLockImage = transform.GetChild(0).gameObject;

        if (MyClass.mModeLockState[(int)AllGameMode.Game_Refresh] == 1)
        {
            modeLockImage.SetActive(false);
        }
        else
        {
            modeLockImage.SetActive(true);
        }
    }

    private void Update()
    {
        if (buttonMoveState == 1)
        {
            // PingPong rises to 0.2 and back every 0.4 seconds, so the 0.8 second run gives two
            // bounces.
            transform.position = startPosition + Mathf.PingPong(unlockDefeatTimer, 0.2f) * Vector3.up;
            unlockDefeatTimer += Time.deltaTime;

            if (unlockDefeatTimer >= 0.8f)
            {
                buttonMoveState = 0;
                unlockDefeatTimer = 0f;
                transform.position = startPosition;
                MyClass.mSecondaryMenuClickEnable = true;
            }
        }
        if (buttonMoveState == 2)
        {
            // Scale falls from 0.53 to about 0.03 over 0.5 seconds while spinning at 720 degrees
            // per second, one full turn in all.
            modeLockImage.transform.localScale = (0.53f - unlockSuccessTimer) * Vector3.one;
            modeLockImage.transform.Rotate(Vector3.forward * 720f * Time.deltaTime);
            unlockSuccessTimer += Time.deltaTime;


            if (unlockSuccessTimer >= 0.5f)
            {
                buttonMoveState = 0;
                unlockSuccessTimer = 0f;
                // The mode is marked unlocked only when the animation ends; the points were
                // already taken on the click.
                MyClass.mModeLockState[(int)AllGameMode.Game_Refresh] = 1;
                modeLockImage.SetActive(false);
                MyClass.mSecondaryMenuClickEnable = true;
            }
        }
    }

    public void RefreshButtonClick()
    {
        if (MyClass.mSecondaryMenuClickEnable)
        {
            SdkToU3d.TrackButtonActionWithName("RefreshButton");
            MyClass.mSecondaryMenuClickEnable = false;

            MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(), Resources.Load<AudioClip>("audio/18"), MyClass.mSoundEnable);

            if (MyClass.mModeLockState[(int)AllGameMode.Game_Refresh] == 1)
            {
                MyClass.mGameMode = (int)AllGameMode.Game_Refresh;
                Application.LoadLevel("Game");
            }
            else
            {
                if (MyClass.mPropertyPoints < MyClass.mModeUnlockProperyPionts[(int)AllGameMode.Game_Refresh])
                {
                    // Saved so the shake can put the button back exactly where it started.
                    startPosition = transform.position;
                    buttonMoveState = 1;
                }
                else
                {
                    MyClass.mPropertyPoints -= MyClass.mModeUnlockProperyPionts[(int)AllGameMode.Game_Refresh];
                    buttonMoveState = 2;
                }
            }
        }
    }
}
