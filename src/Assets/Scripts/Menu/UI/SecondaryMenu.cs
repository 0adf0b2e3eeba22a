/*
 * Holds the secondary menu's actions: turning its clicks back on, hiding itself before loading the
 * Game or Menu scene, and closing the menu to resume play.
 */
using UnityEngine;

public class SecondaryMenu : MonoBehaviour 
{	
	
	public void SecondaryMenuDownEnd()
	{	
		MyClass.mSecondaryMenuClickEnable = true;
	}
	
	public void LoadGameSence()
	{
		gameObject.SetActive(false);
		Application.LoadLevel("Game"); 
	}
	
	public void LoadMenuSence()
	{
		gameObject.SetActive(false);
		Application.LoadLevel("Menu"); 
	}
	
	public void CancleSecondaryMenu()
	{
		//恢复闪现游戏计时器
		if(MyClass.mGameMode == (int)AllGameMode.Game_Flash)
		{
			// On resume, the Flash mode timer is set back to 3 seconds.
			GameController.mInstance.mFlashTotalTime = 3f;
		}
		
		MyClass.mGameState = AllGameState.Game_Playing;
		
		//判断是否为游戏场景，如果是，则恢复操作
		if(FindObjectOfType<GameController>() != null)
		{
			GameController.mInstance.mBlockClickEnable = true;
		}
		
		gameObject.SetActive(false);
	}
}
