/*
 * Starts the random property when no property is in use and block clicks are allowed: it pauses
 * the timed modes, charges the cost, refreshes the three property buttons and hands over to
 * GameController's refresh mode.
 */
using UnityEngine;

public class RandomPropertyEnableButton : MonoBehaviour 
{
	public PropertyButton ExchangePropertyButton;
	public PropertyButton EliminationPropertyButton;
	public PropertyButton RandomPropertyButton;

	public void RandomPropertyEnableButtonClick()
	{
		// A property index of -1 is the only value that lets a property start, so a second one
		// cannot start over this one.
		if(GameController.mInstance.mPropertyIndexInUse == -1 && GameController.mInstance.mBlockClickEnable)
		{
			SdkToU3d.TrackButtonActionWithName("RandomPropertyButton");
			
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),Resources.Load<AudioClip>("audio/18"),MyClass.mSoundEnable);			
			
			// Block input is turned off first, so no tile can be clicked while the property runs.
			GameController.mInstance.mBlockClickEnable = false;
			
			if(MyClass.mGameMode == (int)AllGameMode.Game_Arcade)
			{
				GameController.mInstance.mArcadeTimerStart = true;
				MyClass.mGameState = AllGameState.Game_Pause;
			}
			
			if(MyClass.mGameMode == (int)AllGameMode.Game_Flash)
			{
				GameController.mInstance.mFlashTimerStart = true;
				MyClass.mGameState = AllGameState.Game_Pause;
			}
			
			// This must be set before the deduction below, which looks up mPropertyCost by this
			// index; with a cost of 3 and 10 points, 7 remain.
			GameController.mInstance.mPropertyIndexInUse = 2;	
			
			ExchangePropertyButton.RefreshPropertyButtonInteractiveState();
			EliminationPropertyButton.RefreshPropertyButtonInteractiveState();
			RandomPropertyButton.RefreshPropertyButtonInteractiveState();
			
			MyClass.mPropertyPoints -= MyClass.mPropertyCost[GameController.mInstance.mPropertyIndexInUse];
			       
			GameController.mInstance.DisplayPropertyPoints();
			
			// Active state is refreshed only after the deduction, so each button sees the new
			// balance.
			ExchangePropertyButton.RefreshPropertyButtonActiveState();
			EliminationPropertyButton.RefreshPropertyButtonActiveState();
			RandomPropertyButton.RefreshPropertyButtonActiveState();
						
			GameController.mInstance.CleanBlockBlendState();
			GameController.mInstance.CleanBlockExtendState();
			
			GameController.mInstance.EnterRefreshModeByRandomProperty();
						
		} 
	}
}
