/*
 * Sets the game mode to Game_Nomal and loads the Game scene, after playing the shared clip and
 * recording the press.
 */
using UnityEngine;

public class StartButton : MonoBehaviour
{
    public void StartButtonClick()
    {
        SdkToU3d.TrackButtonActionWithName("StartButton");
        MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(), Resources.Load<AudioClip>("audio/18"), MyClass.mSoundEnable);

		MyClass.mGameMode = (int)AllGameMode.Game_Nomal;
        Application.LoadLevel("Game");
    }
}
