/*
 * Picks the panel sprite each frame: the playing sprite unless defeated; on defeat, an empty time
 * bar selects defeatSprite0 and any remaining fill selects defeatSprite1.
 */
using UnityEngine;
using UnityEngine.UI;

public class FlashInterfaceImage : MonoBehaviour {
	public Sprite playingSprite;
	public Sprite defeatSprite0;
	public Sprite defeatSprite1;
	public Image flashTimeSliderFillArea;
	private Image selfImage;
	
	void Start () {
		selfImage=GetComponent<Image> ();
	}
	void Update () {
		if(MyClass.mGameState==AllGameState.Game_Defeat){
			if(flashTimeSliderFillArea.fillAmount<=0){
				selfImage.sprite=defeatSprite0;
			}else{
				selfImage.sprite=defeatSprite1;
			}
		}else{
			selfImage.sprite=playingSprite;
		}
	}
}
