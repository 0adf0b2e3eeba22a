/*
 * A menu button that starts Flash mode and also unlocks it. A click disables shared menu clicks;
 * then, by lock state and points, it either loads Game, shakes when points fall short, or spends
 * the points and spins the lock away. Update runs these animations and re-enables menu clicks when
 * they end.
 */
using UnityEngine;

public class FlashButton : MonoBehaviour {
	private GameObject modeLockImage;
	/// <summary>
	/// A value other than 1 or 2 leaves Update idle.
	/// </summary>
	private int buttonMoveState;//0不动，1准备时震动，2准备时旋转
	private float unlockDefeatTimer;
	private Vector3 startPosition;
	private float unlockSuccessTimer;

	void Start () {
		buttonMoveState=0;
		unlockDefeatTimer=0;
		unlockSuccessTimer=0;
		modeLockImage=transform.GetChild(0).gameObject;
		if(MyClass.mModeLockState[(int)AllGameMode.Game_Flash]==1){
			modeLockImage.SetActive(false);
		}else{
			modeLockImage.SetActive(true);
		}
	}
	void Update () {
		if(buttonMoveState==1){
			// PingPong(t,0.2) lifts the button up to 0.2 units and back every 0.4 s, so the 0.8 s
			// shake makes two bounces.
			transform.position=startPosition+Mathf.PingPong(unlockDefeatTimer,0.2f)*Vector3.up;
			unlockDefeatTimer+=Time.deltaTime;
			if(unlockDefeatTimer>=0.8f){
				buttonMoveState=0;
				unlockDefeatTimer=0;
				transform.position=startPosition;
				MyClass.mSecondaryMenuClickEnable=true;
			}
		}
		if(buttonMoveState==2){
			// The lock shrinks from 0.53 by 1 per second to 0.03 at 0.5 s. At 720° per second it
			// turns one full circle in that time.
			modeLockImage.transform.localScale=(0.53f-unlockSuccessTimer)*Vector3.one;
			modeLockImage.transform.Rotate(Vector3.forward*720*Time.deltaTime);//旋转一定角度
			unlockSuccessTimer+=Time.deltaTime;
			if(unlockSuccessTimer>=0.5f){
				buttonMoveState=0;
				unlockSuccessTimer=0;
				MyClass.mModeLockState[(int)AllGameMode.Game_Flash]=1;
				modeLockImage.SetActive(false);//隐藏锁图片
				MyClass.mSecondaryMenuClickEnable=true;
			}
		}
	}
	public void FlashButtonClick(){
		if(MyClass.mSecondaryMenuClickEnable){
			SdkToU3d.TrackButtonActionWithName("FlashButton");
			MyClass.mSecondaryMenuClickEnable=false;
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer").GetComponent<AudioSource>(),
			                        Resources.Load<AudioClip>("audio/18"),
			                        MyClass.mSoundEnable);//播放选择按钮音效
			if(MyClass.mModeLockState[(int)AllGameMode.Game_Flash]==1){
				MyClass.mGameMode=(int)AllGameMode.Game_Flash;
				Application.LoadLevel("Game");
			}else{
				if(MyClass.mPropertyPoints<MyClass.mModeUnlockProperyPionts[(int)AllGameMode.Game_Flash]){
					startPosition=transform.position;
					buttonMoveState=1;
				}else{
					// Points are deducted at the click, before the unlock is stored when the
					// animation ends.
					MyClass.mPropertyPoints-=MyClass.mModeUnlockProperyPionts[(int)AllGameMode.Game_Flash];
					buttonMoveState=2;
				}
			}
		}
	}
}
