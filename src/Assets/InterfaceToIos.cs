/*
 * Credits property points and updates the property UI. A video reward adds 3 points only while
 * GameController allows video rewards, and a purchase adds 100 with no check. Both then redraw the
 * point display, refresh the three property buttons and show the rewarded image; the string
 * argument is unused.
 */
using UnityEngine;

public class InterfaceToIos : MonoBehaviour {

	public PropertyButton ExchangePropertyButton;
	public PropertyButton EliminationPropertyButton;
	public PropertyButton RandomPropertyButton;

	public void GetPropertyPointsByVideo(string scence)
	{
		if(GameController.mInstance.mVideoRewardEnable)
		{
			MyClass.mPropertyPoints+=3;
			GameController.mInstance.DisplayPropertyPoints();
			// Example: 4 points against a cost of 5 become 7, so each button switches to its
			// affordable image.
			ExchangePropertyButton.RefreshPropertyButtonActiveState();
			EliminationPropertyButton.RefreshPropertyButtonActiveState();
			RandomPropertyButton.RefreshPropertyButtonActiveState();
			GameController.mInstance.mActionPointsRewardedImage.SetActive(true);
		}
	}
	
	public void GetPropertyPointsByIAP(string scence)
	{
		MyClass.mPropertyPoints+=100;
		GameController.mInstance.DisplayPropertyPoints();
		ExchangePropertyButton.RefreshPropertyButtonActiveState();
		EliminationPropertyButton.RefreshPropertyButtonActiveState();
		RandomPropertyButton.RefreshPropertyButtonActiveState();
		GameController.mInstance.mActionPointsRewardedImage.SetActive(true);
	}


}
