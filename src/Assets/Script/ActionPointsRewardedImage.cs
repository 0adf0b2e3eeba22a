/*
 * Hides its own game object when clicked, dismissing the image.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionPointsRewardedImage : MonoBehaviour {


	public void Month_ActionPointsRewardedImageClick ()
    {
        this.gameObject.SetActive(false);
	}
	
}
