/*
 * Handles the rate button: it calls SdkToU3d.Comment and, on the first rate only, grants five
 * property points, refreshes the three property buttons and shows GameController's reward image.
 */
using UnityEngine;

public class RateGameButton : MonoBehaviour
{
    private PropertyButton ExchangePropertyButton;
    private PropertyButton EliminationPropertyButton;
    private PropertyButton RandomPropertyButton;
    
    private void Start()
    {   
		// The buttons are found by exact GameObject name in Start, so objects with these names
		// must be in the scene at that point.
		ExchangePropertyButton = GameObject.Find("ExchangePropertyButton").GetComponent<PropertyButton>();
		EliminationPropertyButton = GameObject.Find("EliminationPropertyButton").GetComponent<PropertyButton>();
		RandomPropertyButton = GameObject.Find("RandomPropertyButton").GetComponent<PropertyButton>();	
    }
    
    public void RateGameButtonClick()
    {
        if (MyClass.mSecondaryMenuClickEnable)
        {
            MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(), Resources.Load<AudioClip>("audio/18"), MyClass.mSoundEnable);
            SdkToU3d.Comment();
            SdkToU3d.TrackButtonActionWithName("RateGameButton");

            // The flag is cleared before the reward is given, so later clicks give nothing;
            // SaveController persists it under "firstRate".
            if (MyClass.mFirstRateFromPropertyInterface == 1)
            {
				MyClass.mFirstRateFromPropertyInterface = 0;
				
				MyClass.mPropertyPoints += 5;
            	GameController.mInstance.DisplayPropertyPoints();
            	ExchangePropertyButton.RefreshPropertyButtonActiveState();
				EliminationPropertyButton.RefreshPropertyButtonActiveState();
				RandomPropertyButton.RefreshPropertyButtonActiveState();
            	GameController.mInstance.mActionPointsRewardedImage.SetActive(true);
            }
        }
    }
}
