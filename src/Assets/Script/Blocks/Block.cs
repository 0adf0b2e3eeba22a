/*
 * Drives one grid tile. Every frame it shows the sprite for its value and snaps to its fixed grid
 * position unless an animation owns the position; it also runs the spin, shrink, isolated-tile
 * zoom and shake effects. Click handlers act on the state of the GameController.mInstance
 * singleton: a normal click selects a connected group and a second click clears it, while property
 * modes 0 and 1 collect two tiles to swap or one tile to eliminate. Each ...MoveEnd method bumps a
 * shared GameController counter, and only the call that reaches the target count restores play
 * state and regroups tiles.
 */
using UnityEngine;
using UnityEngine.UI;


public class Block : MonoBehaviour {
	/// <summary>
	/// Must be at least 1: the sprite lookup uses mBlockValue-1, while mOverBlockShaking and the
	/// trigger and audio names use the value directly.
	/// </summary>
	public int mBlockValue=1;//数值
	public int mBlockSelectedState;//游戏开始前被选中的状态：0未选中，1被选中
	public int mBlockBlendState;//0初始无效状态，通常色值的衔接，1不常规色值，0到1时的效果为出现黑边，判断下次状态1变0时消去黑边
	public int mBlockUpBlendEnable,mBlockDownBlendEnable,mBlockLeftBlendEnable,mBlockRightBlendEnable;//四个方向上的衔接是否可用，衔接时为1，后续与衔接方向接壤的块也为1，处理延伸效果时使用
	public int mBlockHorizontalIndex;//横坐标索引值
	public int mBlockVerticalIndex;//纵坐标索引值
	/// <summary>
	/// Passed unchanged to BlockSpreadSelect when this tile is clicked.
	/// </summary>
	public int mBlockBlendGroupIndex=-1;//衔接组索引值
	public bool mSelectedRotating;//选中后是否开始旋转
	public bool mEliminationZoomIn;//消去属性使用时是否开始缩小动画
	public int mSelectedRotateDirection;//顺逆时针状态
	public float mSelectedRotateAngleSpeed;//每帧旋转的角度

	/// <summary>
	/// Any other value, including the default 0, means idle; Update acts only on 1 and 2.
	/// </summary>
	private int mIsolateBlockZoomState;//当块为孤立块时放大缩小的状态，1为放大，2为缩小
	/// <summary>
	/// Reloaded from transform.localScale.x before each change, so the effects assume a uniform
	/// scale.
	/// </summary>
	private float mRealtimeScale;//每帧的缩放比例

	private Vector3 mSelectedRotateAxis;//选中效果的旋转轴

	private bool mShakeActive;//每次大于之前结束显示时的震动效果是否激活
	private float mShakeTimer;//震动时间

	private bool mIsolateBlockShakeActive;//孤立块缩小后停滞震动是否激
	private float mIsolateBlockShakeTimer;//孤立块震动时间
	/// <summary>
	/// Captured when the shrink-back ends, so the shake swings around where the tile stood at that
	/// moment.
	/// </summary>
	private Vector3 mIsolateBlockOriginalPosition;//孤立状态震动时的起始坐标

	private bool mExchangeSelected;//交换属性中是否选中过
	private Image mSelfImage;
	private Animator mSelfAnim;
	private Animator mGuideAnim;

	/// <summary>
	/// GameObject.Find returns null if no MenuCanvas exists, and the GetComponent call on it would
	/// then throw.
	/// </summary>
	void Start () {
		mSelfImage=GetComponent<Image>();
		mSelfAnim=GetComponent<Animator>();
		mGuideAnim=GameObject.Find("MenuCanvas").GetComponent<Animator>();
		//变量初始化
		mShakeActive=false;
		mShakeTimer=0;
		mExchangeSelected=false;
	}
	void Update () {
		// Reassigned every frame, so changing mBlockValue elsewhere is enough to update the image;
		// value 1 maps to sprite index 0.
		mSelfImage.sprite=MyClass.mBlockSpriteResources[mBlockValue-1];
		//自身坐标设置
		if(mBlockSelectedState==0&&!GameController.mInstance.mInitMoving&&!GameController.mInstance.mRefreshMoving
		   &&!GameController.mInstance.mSelectedMoving&&!GameController.mInstance.mOverBlockShaking[mBlockValue]
		   &&!mIsolateBlockShakeActive){
			// Runs only when no global move, selection, value shake or isolated shake owns the
			// position. Grid coordinates are scaled by 0.01, so a fixed position of (150,-200,0)
			// becomes (1.5,-2,0).
			transform.position=0.01f*GameController.mInstance.mBlockFixedPosition[mBlockHorizontalIndex,mBlockVerticalIndex];
		}

		//选中时旋转效果
		if(mSelectedRotating){
			// Direction 0 spins about Vector3.back and any other value about forward, so the two
			// spin opposite ways.
			if(mSelectedRotateDirection==0){
				mSelectedRotateAxis=Vector3.back;
			}else{
				mSelectedRotateAxis=Vector3.forward;
			}
			// The speed is multiplied by Time.deltaTime, so it acts as degrees per second.
			transform.Rotate(mSelectedRotateAxis*mSelectedRotateAngleSpeed*Time.deltaTime);
		}

		// Shrinks by 5 per second, so a tile at scale 1 reaches 0 after 0.2 s and is destroyed.
		// The scale write after Destroy still runs because Unity defers the destruction to the end
		// of the frame.
		if(mEliminationZoomIn){//消去属性使用缩小效果
			mRealtimeScale=transform.localScale.x;
			mRealtimeScale-=5*Time.deltaTime;
			if(mRealtimeScale<=0){
				mRealtimeScale=0;
				mEliminationZoomIn=false;
				Destroy(gameObject);
			}
			transform.localScale=mRealtimeScale*Vector3.one;
		}

		// Grows at 10 per second up to 1.5; starting from 1 this takes 0.05 s, and the tile then
		// holds 1.5 until release sets state 2.
		if(mIsolateBlockZoomState==1){//孤立块放大
			mRealtimeScale=transform.localScale.x;
			mRealtimeScale+=10*Time.deltaTime;
			if(mRealtimeScale>=1.5f){
				mRealtimeScale=1.5f;
				mIsolateBlockZoomState=0;
			}
			transform.localScale=mRealtimeScale*Vector3.one;
		}

		// Shrinks at 10 per second back to 1. Only then is the animator re-enabled and the 0.4 s
		// shake started from the current position.
		if(mIsolateBlockZoomState==2){//孤立块放大缩小，并进入停滞震动状态
			mRealtimeScale=transform.localScale.x;
			mRealtimeScale-=10*Time.deltaTime;
			if(mRealtimeScale<=1){
				mRealtimeScale=1;
				mIsolateBlockZoomState=0;
				mSelfAnim.enabled=true;
				mIsolateBlockOriginalPosition=transform.position;
				mIsolateBlockShakeActive=true;
			}
			transform.localScale=mRealtimeScale*Vector3.one;
		}

		if(mIsolateBlockShakeActive){//孤立块停滞震动
			mIsolateBlockShakeTimer+=Time.deltaTime;
			// The x offset is 0.1*sin(10πt), which has a period of 0.2 s, so the 0.4 s shake makes
			// two full swings of ±0.1 units.
			transform.position=new Vector3(mIsolateBlockOriginalPosition.x+0.1f*Mathf.Sin (10*mIsolateBlockShakeTimer*Mathf.PI),mIsolateBlockOriginalPosition.y,mIsolateBlockOriginalPosition.z);
			if(mIsolateBlockShakeTimer>=0.4f){
				mIsolateBlockShakeActive=false;
				mIsolateBlockShakeTimer=0;
			}
		}

		// The per-value flag makes every tile with this value start its own shake.
		if(GameController.mInstance.mOverBlockShaking[mBlockValue]&&!mShakeActive){
			mShakeActive=true;
		}

		if(mShakeActive){//块震动
			mShakeTimer+=Time.deltaTime;
			// PingPong(200t,30) rises from 0 to 30 in 0.15 s and falls back by 0.3 s; after the
			// 0.01 scale the peak lift is 0.3 units. The snap to the grid is skipped while the
			// flag is set.
			transform.position=0.01f*new Vector3(GameController.mInstance.mBlockFixedPosition[mBlockHorizontalIndex,mBlockVerticalIndex].x,GameController.mInstance.mBlockFixedPosition[mBlockHorizontalIndex,mBlockVerticalIndex].y+Mathf.PingPong(200*mShakeTimer,30),
			                            GameController.mInstance.mBlockFixedPosition[mBlockHorizontalIndex,mBlockVerticalIndex].z);
			if(mShakeTimer>=0.3f){
				mShakeActive=false;
				mShakeTimer=0;
				// Clearing the shared flag also lets the per-frame grid snap resume for every tile
				// of this value.
				GameController.mInstance.mOverBlockShaking[mBlockValue]=false;
			}
		}
	}
	/// <summary>
	/// Every tile calls this once. Only the call that brings the count to mRow*mColume (the 25th on
	/// a 5x5 board) ends the setup: it stops the initial move, regroups blends and extensions,
	/// enters play and re-enables clicks.
	/// </summary>
	public void InitBlockMoveEnd(){//每个块上有此函数，控制moving状态
		GameController.mInstance.mInitBlockMoveCount++;
		if(GameController.mInstance.mInitBlockMoveCount==MyClass.mRow*MyClass.mColume){
			//选定所有的衔接块和具有可延长块序号的衔接块
			GameController.mInstance.mInitMoving=false;
			// -1 is the value both property enable buttons require before they accept a click.
			GameController.mInstance.mPropertyIndexInUse=-1;
			GameObject.Find("ExchangePropertyButton").GetComponent<PropertyButton>().RefreshPropertyButtonInteractiveState();//刷新属性状态
			GameObject.Find("EliminationPropertyButton").GetComponent<PropertyButton>().RefreshPropertyButtonInteractiveState();
			GameObject.Find("RandomPropertyButton").GetComponent<PropertyButton>().RefreshPropertyButtonInteractiveState();
			GameController.mInstance.BlockBlendByGroup();
			GameController.mInstance.BlockExtendByGroup();
			if(MyClass.mGameMode==(int)AllGameMode.Game_Arcade){
				MyClass.mGameState=AllGameState.Game_Playing;
			}
			if(MyClass.mGameMode==(int)AllGameMode.Game_Flash){
				// The Flash timer is refilled to 3, which FlashTimeSlider shows as a full bar
				// because it divides by 3.
				GameController.mInstance.mFlashTotalTime=3;
				MyClass.mGameState=AllGameState.Game_Playing;
			}
			GameController.mInstance.mBlockClickEnable=true;
			MyClass.mAutoSaveState=1;
			if(MyClass.mIsGuiding){
				// Moving the canvas to the last sibling draws it above the grid while the guide
				// trigger plays.
				GameObject.Find("MenuCanvas").transform.SetAsLastSibling();//调整层级关系让动画显示在最上面
				mGuideAnim.SetTrigger("GuideAnimStep0");
			}
		}
	}
	/// <summary>
	/// When every tile has finished the refresh move, the board is rebuilt and the initial-move
	/// sequence restarts. Its indices and counter are zeroed so InitBlockMoveEnd counts from 0
	/// again.
	/// </summary>
	public void RefreshBlockMoveEnd(){
		GameController.mInstance.mRefreshBlockMoveCount++;
		if(GameController.mInstance.mRefreshBlockMoveCount==MyClass.mRow*MyClass.mColume){
			GameController.mInstance.mRefreshMoving=false;
			GameController.mInstance.BlockRefresh();
			GameController.mInstance.mInitBlockMoveHindex=0;
			GameController.mInstance.mInitBlockMoveVindex=0;
			GameController.mInstance.mInitBlockMoveCount=0;
			GameController.mInstance.mInitMoving=true;
			GameController.mInstance.InitBlockMove();
		}
	}
	/// <summary>
	/// Stops the selection spin and removes this tile.
	/// </summary>
	public void SelectBlockMoveEnd(){
		mSelectedRotating=false;
		Destroy(gameObject);
	}
	/// <summary>
	/// Undoes what selection for a swap changed: the 1.2 scale, the disabled animator and the
	/// picked flag. Once both swapped tiles have called this (count 2), grid indices are exchanged,
	/// property mode is reset, groups are recomputed, play resumes and GameDefeatJudgement decides
	/// whether GameDefeat runs.
	/// </summary>
	public void ExchangeBlockMoveEnd(){
		mExchangeSelected=false;
		mSelfAnim.enabled=true;
		transform.localScale=Vector3.one;
		GameController.mInstance.mExchangeBlockMoveCount++;
		if(GameController.mInstance.mExchangeBlockMoveCount==2){
			GameController.mInstance.ExchangeBlockIndexOfGameBlock();
			GameController.mInstance.mPropertyIndexInUse=-1;
			GameObject.Find("ExchangePropertyButton").GetComponent<PropertyButton>().RefreshPropertyButtonInteractiveState();//刷新属性状态
			GameObject.Find("EliminationPropertyButton").GetComponent<PropertyButton>().RefreshPropertyButtonInteractiveState();
			GameObject.Find("RandomPropertyButton").GetComponent<PropertyButton>().RefreshPropertyButtonInteractiveState();
			GameController.mInstance.BlockBlendByGroup();
			GameController.mInstance.BlockExtendByGroup();
			if(MyClass.mGameMode==(int)AllGameMode.Game_Arcade){
				MyClass.mGameState=AllGameState.Game_Playing;
			}
			if(MyClass.mGameMode==(int)AllGameMode.Game_Flash){
				GameController.mInstance.mFlashTotalTime=3;
				MyClass.mGameState=AllGameState.Game_Playing;
			}
			GameController.mInstance.mBlockClickEnable=true;
			if(GameController.mInstance.GameDefeatJudgement()){
				GameController.mInstance.GameDefeat();
			}
		}
	}
	/// <summary>
	/// The three sections are checked in turn and are independent. The property enable buttons
	/// clear mBlockClickEnable while a property is active, so the first section is then skipped.
	/// </summary>
	public void BlockClick(){
		if(GameController.mInstance.mBlockClickEnable){//普通点击方块消去时的逻辑处理
			// The first click on an unselected tile starts the mode timer and clears any earlier
			// selection. An isolated tile is then left unselected; any other tile spreads the
			// selection through its same-value neighbours. A click on an already selected tile
			// clears the group.
			if(mBlockSelectedState==0){
				if(MyClass.mGameMode==(int)AllGameMode.Game_Arcade){
					GameController.mInstance.mArcadeTimerStart=true;
				}
				if(MyClass.mGameMode==(int)AllGameMode.Game_Flash){
					GameController.mInstance.mFlashTimerStart=true;
				}
				GameController.mInstance.CleanBlockSelectedState();//清空所有块的被选中状态
				transform.SetAsLastSibling();//调整层级关系让被选中的方块显示靠前
				if(!IsIsolateBlock()){//非孤立状态
					if(MyClass.mGameMode==(int)AllGameMode.Game_Flash){
						GameController.mInstance.mFlashTotalTime=3;//连击重置
					}
					GameController.mInstance.mCurrentSelectedValue=mBlockValue;//记录当前被选中值
					GameController.mInstance.BlockSpreadSelect(mBlockHorizontalIndex,mBlockVerticalIndex,mBlockBlendGroupIndex);//向相邻方块扩散
				}
			}else{//被选中后块消去
				MyClass.mFirstPlay=0;

				// Names are built from value+1: value 3 fires trigger "Get4" and loads clip
				// "audio/04", padded by the "00" format.
				mSelfAnim.SetTrigger("Get"+(mBlockValue+1));

				MyClass.Sound_AudioPlay(GameController.mInstance.mBackgroundPlayer.GetComponent<AudioSource>(),
				                        Resources.Load<AudioClip>("audio/"+(mBlockValue+1).ToString("00")),
				                        MyClass.mSoundEnable);//播放消去方块音效

				// Score uses this value and the selected count before SelectBlockMove clears the
				// selection.
				GameController.mInstance.AddScore(mBlockValue,GameController.mInstance.GetSelectedBlockNum());//增加分数
				GameController.mInstance.SelectBlockMove();
			}
		}

		// Swap mode takes at most two tiles, and mExchangeSelected stops the same tile from being
		// picked twice. Each pick stores its grid index in row 0 or 1 of
		// mExchangeSelectedBlockIndex and enlarges the tile to 1.2.
		if(GameController.mInstance.mPropertyIndexInUse==0&&GameController.mInstance.mExchangePropertySelectedBlockNumber<2//交换属性处理
		   &&!mExchangeSelected){
			mExchangeSelected=true;
			mSelfAnim.enabled=false;
			transform.SetAsLastSibling();//调整层级关系让被选中的方块显示靠前
			GameController.mInstance.mExchangeSelectedBlockIndex[GameController.mInstance.mExchangePropertySelectedBlockNumber,0]=mBlockHorizontalIndex;
			GameController.mInstance.mExchangeSelectedBlockIndex[GameController.mInstance.mExchangePropertySelectedBlockNumber,1]=mBlockVerticalIndex;
			transform.localScale=1.2f*Vector3.one;
			GameController.mInstance.mExchangePropertySelectedBlockNumber++;
			// On the second pick Flash mode pauses, the move counter is zeroed for
			// ExchangeBlockMoveEnd and the swap begins.
			if(GameController.mInstance.mExchangePropertySelectedBlockNumber==2){
				if(MyClass.mGameMode==(int)AllGameMode.Game_Flash){
					MyClass.mGameState=AllGameState.Game_Pause;
				}
				GameController.mInstance.mExchangeBlockMoveCount=0;
				GameController.mInstance.ExchangeBlockPositionWithProperty();
			}
		}

		// Elimination mode accepts only the first tile clicked; the counter is bumped before the
		// zoom-in of all tiles with this value starts.
		if(GameController.mInstance.mPropertyIndexInUse==1&&GameController.mInstance.mEliminationPropertySelectedBlockNumber==0){//消去属性处理
			if(MyClass.mGameMode==(int)AllGameMode.Game_Flash){
				MyClass.mGameState=AllGameState.Game_Pause;
			}
			GameController.mInstance.mEliminationPropertySelectedBlockNumber++;
			GameController.mInstance.EliminationSelectedBlockZoomIn(mBlockValue);
		}
	}
	/// <summary>
	/// Pressing an isolated, unselected tile starts the zoom-up. The animator stays off until the
	/// shrink-back in Update finishes.
	/// </summary>
	public void BlockClickDown(){//按下时
		if(GameController.mInstance.mBlockClickEnable&&mBlockSelectedState==0){
			if(IsIsolateBlock()){//孤立块放大效果
				transform.SetAsLastSibling();//调整层级关系让被选中的方块显示靠前
				mIsolateBlockZoomState=1;
				mSelfAnim.enabled=false;
			}
		}
	}
	/// <summary>
	/// Releasing starts the shrink to scale 1, which then triggers the isolated shake.
	/// </summary>
	public void BlockClickUp(){//松开时
		if(GameController.mInstance.mBlockClickEnable&&mBlockSelectedState==0){
			if(IsIsolateBlock()){
				mIsolateBlockZoomState=2;
				mSelfAnim.enabled=false;
			}
		}

	}
	/// <summary>
	/// Each neighbour test checks its bound first, so &amp;&amp; skips the array access at the
	/// edges. Vertical indices are bounded by mRow and horizontal ones by mColume. A tile at (0,0)
	/// with value 2 and a right neighbour of value 2 returns false.
	/// </summary>
	public bool IsIsolateBlock(){
		bool up=((mBlockVerticalIndex<MyClass.mRow-1)&&(mBlockValue==GameController.mInstance.mGameBlocks[mBlockHorizontalIndex,mBlockVerticalIndex+1].GetComponent<Block>().mBlockValue));
		bool down=((mBlockVerticalIndex>0)&&(mBlockValue==GameController.mInstance.mGameBlocks[mBlockHorizontalIndex,mBlockVerticalIndex-1].GetComponent<Block>().mBlockValue));
		bool left=((mBlockHorizontalIndex>0)&&(mBlockValue==GameController.mInstance.mGameBlocks[mBlockHorizontalIndex-1,mBlockVerticalIndex].GetComponent<Block>().mBlockValue));
		bool right=((mBlockHorizontalIndex<MyClass.mColume-1)&&(mBlockValue==GameController.mInstance.mGameBlocks[mBlockHorizontalIndex+1,mBlockVerticalIndex].GetComponent<Block>().mBlockValue));
		return (!up&&!down&&!left&&!right);
	}

}
