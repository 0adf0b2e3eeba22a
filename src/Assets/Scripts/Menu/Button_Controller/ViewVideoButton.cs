/*
 * When secondary menu clicks are enabled, plays the shared clip, requests an ad through
 * SdkToU3d.ShowUnityAds and sets GameController's mVideoRewardEnable flag; no reward is granted in
 * this class.
 */
using UnityEngine;

public class ViewVideoButton : MonoBehaviour 
{
	//属性道具按钮
    private PropertyButton mExchangePropertyButton;
    private PropertyButton mEliminationPropertyButton;
    private PropertyButton mRandomPropertyButton;

	private bool videoDetectEnable;
	private float videoDetectTimer;
	
	private void Start()
    {
        videoDetectEnable = false;
        videoDetectTimer = 0f;
        
		// The buttons are looked up by exact GameObject name, so they must exist when Start runs.
		mExchangePropertyButton = GameObject.Find("ExchangePropertyButton").GetComponent<PropertyButton>();
		mEliminationPropertyButton = GameObject.Find("EliminationPropertyButton").GetComponent<PropertyButton>();
		mRandomPropertyButton = GameObject.Find("RandomPropertyButton").GetComponent<PropertyButton>();	
    }
	
	private void Update()
	{
	}
	
	public void ViewVideoButtonClick()
	{
		if(MyClass.mSecondaryMenuClickEnable)
		{
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),Resources.Load<AudioClip>("audio/18"),MyClass.mSoundEnable);
        	SdkToU3d.ShowUnityAds();
        	
        	// This flag is the only link from the click to any reward, and no result from the ad
        	// call is used here.
        	GameController.mInstance.mVideoRewardEnable = true;
        	
        	SdkToU3d.TrackButtonActionWithName("ViewVideoButton");
		}
	}
}
