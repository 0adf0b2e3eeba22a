/*
 * Fills the bar as mFlashTotalTime over 3, so 1.5 shows half. When the bar is empty and no
 * selection move is running, defeat fires once, guarded by gateBool.
 */
using UnityEngine;
using UnityEngine.UI;

public class FlashTimeSlider : MonoBehaviour {
	private Image selfImage;
	private bool gateBool=true;

	void Start () {
		selfImage=GetComponent<Image>();
	}
	void Update () {
		selfImage.fillAmount=GameController.mInstance.mFlashTotalTime/3.0f;
		if(selfImage.fillAmount<=0&&gateBool&&!GameController.mInstance.mSelectedMoving){
			GameController.mInstance.GetMaxBlockValue();
			GameController.mInstance.GameDefeat();
			gateBool=false;
		}
	}
}
