/*
 * Sets the clock image each frame. Only a defeat in Arcade mode shows the defeat sprite and hides
 * the first two children; any other state shows the playing sprite with both children visible, so
 * at least two children must exist.
 */
using UnityEngine;
using UnityEngine.UI;

public class ClockImage : MonoBehaviour {
	public Sprite playingSprite;
	public Sprite defeatSprite;
	private Image selfImage;

	void Start () {
		selfImage=GetComponent<Image>();
	}
	void Update () {
		if(MyClass.mGameState==AllGameState.Game_Defeat&&MyClass.mGameMode==(int)AllGameMode.Game_Arcade){
			selfImage.sprite=defeatSprite;
			transform.GetChild(0).gameObject.SetActive(false);
			transform.GetChild(1).gameObject.SetActive(false);
		}else{
			selfImage.sprite=playingSprite;
			transform.GetChild(0).gameObject.SetActive(true);
			transform.GetChild(1).gameObject.SetActive(true);
		}
	}

	public void Montfeslkf()
	{
		AutoCreateRubbish.AutoGBCodeQJEQKFTBBN();
	}

	public void Montfeslkf1()
	{
		AutoCreateRubbish.AutoGBCodeQJEQKFTBBN();
	}
}
