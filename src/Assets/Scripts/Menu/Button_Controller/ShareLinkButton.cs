/*
 * Shares through SdkToU3d and grants five property points per share while today's share count is
 * below MyClass.mValidTargetShareNumber, then refreshes the property buttons and shows the reward
 * image.
 */
using UnityEngine;

public class ShareLinkButton : MonoBehaviour 
{
	private PropertyButton mExchangePropertyButton;
    private PropertyButton mEliminationPropertyButton;
    private PropertyButton mRandomPropertyButton;
    
    private void Start()
    {   
		mExchangePropertyButton = GameObject.Find("ExchangePropertyButton").GetComponent<PropertyButton>();
		mEliminationPropertyButton = GameObject.Find("EliminationPropertyButton").GetComponent<PropertyButton>();
		mRandomPropertyButton = GameObject.Find("RandomPropertyButton").GetComponent<PropertyButton>();	
    }
	
	public void ShareLinkButtonClick()
	{
		if(MyClass.mSecondaryMenuClickEnable)
		{
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),Resources.Load<AudioClip>("audio/18"),MyClass.mSoundEnable);
			
			SdkToU3d.Share();
			SdkToU3d.TrackButtonActionWithName("ShareLinkButton");
			
			// The count is checked before it is raised, so with a target of 3 the first three
			// shares pay out and later ones still count but pay nothing.
			if(MyClass.mShareNumerToday < MyClass.mValidTargetShareNumber)
			{
				GetShareLinkReward();
			}
			
			MyClass.mShareNumerToday ++;
		}
	}
	
	/// <summary>
	/// Relies on Start having already found the three buttons.
	/// </summary>
	public void GetShareLinkReward()
	{
		MyClass.mPropertyPoints += 5;
		
		GameController.mInstance.DisplayPropertyPoints();
		mExchangePropertyButton.RefreshPropertyButtonActiveState();
		mEliminationPropertyButton.RefreshPropertyButtonActiveState();
		mRandomPropertyButton.RefreshPropertyButtonActiveState();
		GameController.mInstance.mActionPointsRewardedImage.SetActive(true);
	}
}
