/*
 * Every frame picks defeatSprite only when the game is lost in Nomal or Refresh mode; a loss in
 * any other mode, or any other state, shows playingSprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextInformationImage1 : MonoBehaviour 
{	
	public Sprite playingSprite;
	public Sprite defeatSprite;
	private Image selfImage;	

	private void Start() 
	{
		selfImage = GetComponent<Image>();
	}
	
	private void Update() 
	{
		if(MyClass.mGameState == AllGameState.Game_Defeat && 
			(MyClass.mGameMode == (int)AllGameMode.Game_Nomal || 
				MyClass.mGameMode == (int)AllGameMode.Game_Refresh))
		{
			selfImage.sprite = defeatSprite;
		}
		else
		{
			selfImage.sprite = playingSprite;
		}
	}
}
