/*
 * Enters swap mode (property index 0), but only when no property is active and tiles accept
 * clicks. It disables normal tile clicks, starts the mode timer and deducts the property cost. The
 * three property buttons are refreshed before and after the points change, and Block.BlockClick
 * then collects two tiles.
 */
using UnityEngine;

public class ExchangePropertyEnableButton : MonoBehaviour {
	public PropertyButton mExchangePropertyButton;//属性按钮脚本句柄
	public PropertyButton mEliminationPropertyButton;
	public PropertyButton mRandomPropertyButton;
	
	public void ExchangePropertyEnableButtonClick(){
		if(GameController.mInstance.mPropertyIndexInUse==-1&&GameController.mInstance.mBlockClickEnable){
			SdkToU3d.TrackButtonActionWithName("ExchangePropertyButton");
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
			                        Resources.Load<AudioClip>("audio/18"),
			                        MyClass.mSoundEnable);//播放选择按钮音效
			GameController.mInstance.mBlockClickEnable=false;
			if(MyClass.mGameMode==(int)AllGameMode.Game_Arcade){
				GameController.mInstance.mArcadeTimerStart=true;
				// Arcade mode pauses the game while tiles are picked.
				MyClass.mGameState=AllGameState.Game_Pause;
			}
			if(MyClass.mGameMode==(int)AllGameMode.Game_Flash){
				GameController.mInstance.mFlashTimerStart=true;
				// Flash mode refills its 3-second bar instead of pausing.
				GameController.mInstance.mFlashTotalTime=3;
			}
			GameController.mInstance.mPropertyIndexInUse=0;
			mExchangePropertyButton.RefreshPropertyButtonInteractiveState();//刷新按钮状态
			mEliminationPropertyButton.RefreshPropertyButtonInteractiveState();
			mRandomPropertyButton.RefreshPropertyButtonInteractiveState();
			
			// The cost is read at index 0, the index just stored in mPropertyIndexInUse.
			MyClass.mPropertyPoints-=MyClass.mPropertyCost[GameController.mInstance.mPropertyIndexInUse];
			GameController.mInstance.DisplayPropertyPoints();//刷新属性分值显示
			mExchangePropertyButton.RefreshPropertyButtonActiveState();//刷新按钮状态
			mEliminationPropertyButton.RefreshPropertyButtonActiveState();
			mRandomPropertyButton.RefreshPropertyButtonActiveState();
			
			// Zeroing the counter lets Block.BlockClick take exactly two tiles; group blends and
			// extensions are cleared for the choice.
			GameController.mInstance.mExchangePropertySelectedBlockNumber=0;
			GameController.mInstance.CleanBlockBlendState();
			GameController.mInstance.CleanBlockExtendState();
		}
	}
}
