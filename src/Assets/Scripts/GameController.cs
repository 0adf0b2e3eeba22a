/*
 * Runs one round of a grid merge puzzle on the Unity UI canvas. Start fills a grid of Block
 * objects with random, guide or saved values and drops them into place one at a time, and
 * OnDisable writes the board, scores and settings back to PlayerPrefs. A move selects a
 * same-valued group and slides it into a target block, which gains one value. The blocks above
 * fall, new ones spawn, and BlockEliminateEnd regroups the board and checks win, defeat and the
 * secondary goal. Most steps are chained through Invoke delays, with mGameBlocks, mBlankGameBlocks
 * and mAdjustedGameBlocks passing the grid between them.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class GameController : MonoBehaviour
{
	/// <summary>
	/// Set in Awake so Block and menu scripts can reach the single live controller; it is never
	/// cleared here.
	/// </summary>
	public static GameController mInstance;

	/// <summary>
	/// Live grid indexed [horizontal, vertical]; vertical index 0 is the bottom row because slot
	/// positions grow upward with it.
	/// </summary>
	public GameObject[,] mGameBlocks;

	/// <summary>
	/// Working copy of the grid during an elimination: removed cells are null, and falling blocks
	/// keep their old cell until mAdjustedGameBlocks re-sorts them.
	/// </summary>
	private GameObject[,] mBlankGameBlocks;

	/// <summary>
	/// Grid rebuilt from each surviving block's updated vertical index; empty cells after this step
	/// are where new blocks must spawn.
	/// </summary>
	private GameObject[,] mAdjustedGameBlocks;

	/// <summary>
	/// Mirror of every block value, refreshed after each move and written to PlayerPrefs in
	/// OnDisable so a later Start can resume the board.
	/// </summary>
	public int[,] mAutoSaveBlockValue;

	/// <summary>
	/// Fixed 5x5 starting layout used instead of random values while the guide runs; it is read as
	/// [horizontal, vertical] like mGameBlocks.
	/// </summary>
	public int[,] mGuideBlockValue = new int[,]
	{
		{
			1,
			3,
			1,
			2,
			1
		},
		{
			3,
			1,
			1,
			1,
			2
		},
		{
			3,
			2,
			1,
			2,
			2
		},
		{
			1,
			2,
			2,
			3,
			3
		},
		{
			4,
			3,
			1,
			3,
			3
		}
	};

	/// <summary>
	/// Canvas-space slot positions, spaced 140 units apart from mBaseBlockPosition; tweens target
	/// 0.01 times these values.
	/// </summary>
	public Vector3[,] mBlockFixedPosition;

	public Vector3 mBaseBlockPosition;

	public GameObject mBlockPrefab;

	public GameObject mSmallBlockPrefab;

	/// <summary>
	/// Indexed by block value, so it needs one entry more than the highest value a block can reach.
	/// </summary>
	public Color[] mBlockColor;

	/// <summary>
	/// Seconds left in Arcade mode; Update turns it into the clock text and ends the game at 0.5 or
	/// less.
	/// </summary>
	public float mArcadeTotalTime;

	/// <summary>
	/// Seconds counted down by Update in Flash mode and reset to 3 when a round starts or a
	/// property finishes.
	/// </summary>
	public float mFlashTotalTime;

	/// <summary>
	/// Cursor for the staggered opening drop; it advances one block per InitBlockMove call.
	/// </summary>
	public int mInitBlockMoveHindex;

	public int mInitBlockMoveVindex;

	public int mCurrentSelectedValue;

	/// <summary>
	/// Highest value on the board, recomputed from the live or compacted grid; it drives new block
	/// odds, the win test and the shake sequence.
	/// </summary>
	public int mCurrentMaxValue;

	/// <summary>
	/// Maximum saved just before a target block is raised, so it can be compared with the new
	/// maximum.
	/// </summary>
	public int mLastMaxValue;

	/// <summary>
	/// Value currently being shaken; BlockShake counts it down to 1.
	/// </summary>
	public int mCurrentShakeValue;

	public int mRealtimeSecondaryGoalNumer;

	/// <summary>
	/// Cursor for the refresh lift animation, which walks backward from the last slot to the first.
	/// </summary>
	private int mRefreshBlockMoveHindex;

	private int mRefreshBlockMoveVindex;

	/// <summary>
	/// Pool of starting values; CreatRandomBlockValue fills it and mBlockRandomIndex picks from it
	/// in scrambled order.
	/// </summary>
	private int[] mBlockRandomValue;

	private int[] mBlockRandomIndex;

	/// <summary>
	/// Row-major snapshot of the board used by BlockRefresh, so a shuffle that leaves no playable
	/// group can be undone.
	/// </summary>
	private int[] mRefreshBlockRandomValue;

	private int[] mRefreshBlockRandomIndex;

	/// <summary>
	/// Sum of 0.15 s steps added by GetResultDelayTime; the result screen waits for it so the shake
	/// can finish first.
	/// </summary>
	private float mResultDelayTime;

	public bool mArcadeTimerStart;

	public bool mFlashTimerStart;

	/// <summary>
	/// Set when the opening drop starts; this class never clears it.
	/// </summary>
	public bool mInitMoving;

	public bool mRefreshMoving;

	/// <summary>
	/// True from group selection until BlockEliminateEnd; it stops the Arcade timeout from ending a
	/// move halfway.
	/// </summary>
	public bool mSelectedMoving;

	/// <summary>
	/// Indexed by block value up to mGoalNumber; records whether that value was found and shaken on
	/// the board.
	/// </summary>
	public bool[] mOverBlockShaking;

	/// <summary>
	/// Gate for block taps; it is cleared during every animation and set again when the board is
	/// regrouped.
	/// </summary>
	public bool mBlockClickEnable;

	public bool mSecondaryGoalNumCompleted;

	public bool mGuidePanelClickEnable;

	private GameObject mUICanvas;

	public int mExchangePropertySelectedBlockNumber;

	public int mEliminationPropertySelectedBlockNumber;

	public bool mGuideAnimAutoPlayStep3Enable = true;

	public bool mGuideAnimAutoPlayStep4Enable = true;

	public bool mGuideAnimAutoPlayStep5Enable = true;

	/// <summary>
	/// Two picked cells for the exchange property: row 0 or 1 chooses the block, and column 0 or 1
	/// holds its horizontal or vertical index.
	/// </summary>
	public int[,] mExchangeSelectedBlockIndex = new int[2, 2];

	public bool mVideoRewardEnable = true;

	/// <summary>
	/// Set to 1 when a finished round beats the stored best score for its mode.
	/// </summary>
	public int mRecordState;

	public int mInitBlockMoveCount;

	public int mRefreshBlockMoveCount;

	public int mExchangeBlockMoveCount;

	public int mTargetBlockHindex;

	public int mTargetBlockVindex;

	/// <summary>
	/// -1 means no property is active and BlockEliminateEnd runs the normal move checks; 1 selects
	/// the property completion path.
	/// </summary>
	public int mPropertyIndexInUse = -1;

	public int mGuideAnimStep;

	/// <summary>
	/// Refresh mode counts moves here and reshuffles the board when the count reaches
	/// mStepNumToNext.
	/// </summary>
	public int mStepNumFromLast;

	public int mStepNumToNext;

	private GameObject mDefeatImage;

	private bool mDefeatLoaded;

	private GameObject mWinImage;

	private bool mWinLoaded;

	private GameObject mElevenImage;

	private bool mElevenLoaded;

	public GameObject mPauseImage;

	public bool mPauseLoaded;

	public GameObject mClockImage;

	public GameObject mTextInformationImage;

	public GameObject mFlashInterfaceImage;

	public GameObject mGuideInformationImage;

	public GameObject mGuidePanel;

	public GameObject mRefreshInformationImage;

	public GameObject mBackgroundPlayer;

	public GameObject mBackgroundPlayer1;

	public GameObject mDefeatParticlePrefab;

	public GameObject mScoreText;

	public GameObject mActionPointsRewardedImage;

	public Text mPropertyPointText;

	/// <summary>
	/// Loads the daily and first-play counters before any Start runs, so other scripts see them
	/// from the first frame.
	/// </summary>
	private void Awake()
	{
		// Touch input is limited to a single finger.
		Application.targetFrameRate = 100;
		Input.multiTouchEnabled = false;
		GameController.mInstance = this;
		MyClass.mFirstRateFromPropertyInterface = PlayerPrefs.GetInt("firstRate", 1);
		MyClass.mPlayedNumerToday = PlayerPrefs.GetInt("playedNumerToday", 0);
		MyClass.mShareNumerToday = PlayerPrefs.GetInt("shareNumerToday", 0);
		MyClass.mPopRateEnableToday = PlayerPrefs.GetInt("popRateEnableToday", 0);
		MyClass.mLastPlayYear = PlayerPrefs.GetInt("lastPlayYear", System.DateTime.Today.Year);
		MyClass.mLastPlayMonth = PlayerPrefs.GetInt("lastPlayMonth", System.DateTime.Today.Month);
		MyClass.mLastPlayDay = PlayerPrefs.GetInt("lastPlayDay", System.DateTime.Today.Day);
		// On a first play, today's date is stored as the first-play date; otherwise the stored
		// date is read back, with today as the default.
		if (MyClass.mFirstPlay == 1)
		{
			MyClass.mFirstPlayYear = System.DateTime.Today.Year;
			MyClass.mFirstPlayMonth = System.DateTime.Today.Month;
			MyClass.mFirstPlayDay = System.DateTime.Today.Day;
			PlayerPrefs.SetInt("firstPlayYear", MyClass.mFirstPlayYear);
			PlayerPrefs.SetInt("firstPlayMonth", MyClass.mFirstPlayMonth);
			PlayerPrefs.SetInt("firstPlayDay", MyClass.mFirstPlayDay);
		}
		else
		{
			MyClass.mFirstPlayYear = PlayerPrefs.GetInt("firstPlayYear", System.DateTime.Today.Year);
			MyClass.mFirstPlayMonth = PlayerPrefs.GetInt("firstPlayMonth", System.DateTime.Today.Month);
			MyClass.mFirstPlayDay = PlayerPrefs.GetInt("firstPlayDay", System.DateTime.Today.Day);
		}
		MyClass.mIapDiscountEnable = PlayerPrefs.GetInt("iapDiscountEnable", 1);
		// The purchase discount is switched off for good once three days have passed since the
		// first play. For example, a first play on day D turns it off on day D+3.
		if (MyClass.mIapDiscountEnable == 1)
		{
			System.DateTime dt = new System.DateTime(MyClass.mFirstPlayYear, MyClass.mFirstPlayMonth, MyClass.mFirstPlayDay);
			if ((System.DateTime.Today - dt).Days >= 3)
			{
				MyClass.mIapDiscountEnable = 0;
				PlayerPrefs.SetInt("iapDiscountEnable", MyClass.mIapDiscountEnable);
			}
		}
		// Resets the daily counters and re-enables the rate prompt when today's year, month or day
		// number is greater than the stored last-play one.
		if (System.DateTime.Today.Year > MyClass.mLastPlayYear || System.DateTime.Today.Month > MyClass.mLastPlayMonth || System.DateTime.Today.Day > MyClass.mLastPlayDay)
		{
			MyClass.mPlayedNumerToday = 0;
			MyClass.mShareNumerToday = 0;
			MyClass.mPopRateEnableToday = 1;
		}
	}

	/// <summary>
	/// Sets up the mode's UI and timers, builds the board, and starts the drop animation. Awake
	/// must have run first so the counters are loaded.
	/// </summary>
	private void Start()
	{
		MyClass.mGameState = AllGameState.Game_Playing;
		this.mRealtimeSecondaryGoalNumer = MyClass.mSecondaryGoalNumer;
		// The guide always plays in normal mode with the score hidden, whatever mode was chosen.
		if (MyClass.mIsGuiding)
		{
			MyClass.mGameMode = (int)AllGameMode.Game_Nomal;
			this.mScoreText.SetActive(false);
		}
		else
		{
			this.mScoreText.SetActive(true);
		}
		if (MyClass.mGameMode == (int)AllGameMode.Game_Nomal || MyClass.mGameMode == (int)AllGameMode.Game_Refresh)
		{
			this.mClockImage.SetActive(false);
			this.mFlashInterfaceImage.SetActive(false);
			if (MyClass.mIsGuiding)
			{
				this.mTextInformationImage.SetActive(false);
				this.mGuideInformationImage.SetActive(true);
			}
			else
			{
				this.mTextInformationImage.SetActive(true);
				this.mGuideInformationImage.SetActive(false);
			}
		}
		if (MyClass.mGameMode == (int)AllGameMode.Game_Arcade)
		{
			this.mTextInformationImage.SetActive(false);
			this.mFlashInterfaceImage.SetActive(false);
			this.mClockImage.SetActive(true);
			// State 0 starts a fresh five-minute clock; state 1 resumes the clock saved by
			// OnDisable.
			if (MyClass.mAutoSaveState == 0)
			{
				this.mArcadeTotalTime = 300f;
			}
			if (MyClass.mAutoSaveState == 1)
			{
				this.mArcadeTotalTime = PlayerPrefs.GetFloat("arcadeTotalTime", 300f);
			}
			this.mArcadeTimerStart = false;
		}
		if (MyClass.mGameMode == (int)AllGameMode.Game_Flash)
		{
			this.mTextInformationImage.SetActive(false);
			this.mClockImage.SetActive(false);
			this.mFlashInterfaceImage.SetActive(true);
			this.mFlashTotalTime = 3f;
			this.mFlashTimerStart = false;
		}
		if (MyClass.mGameMode == (int)AllGameMode.Game_Refresh)
		{
			this.mStepNumFromLast = 0;
			// Random.Range with integers excludes the upper bound, so the first reshuffle comes
			// after 9 to 15 moves.
			this.mStepNumToNext = UnityEngine.Random.Range(9, 16);
			this.mRefreshBlockRandomValue = new int[MyClass.mRow * MyClass.mColume];
			this.mRefreshBlockRandomIndex = new int[MyClass.mRow * MyClass.mColume];
		}
		// Sized so values 1 through mGoalNumber can index it directly in BlockShake.
		this.mOverBlockShaking = new bool[MyClass.mGoalNumber + 1];
		this.mResultDelayTime = 0f;
		if (MyClass.mAutoSaveState == 0)
		{
			MyClass.mScore[MyClass.mGameMode] = 0;
		}
		this.DisplayPropertyPoints();
		this.mUICanvas = GameObject.Find("UI_Canvas");
		this.mBackgroundPlayer = GameObject.Find("BackGroundPlayer");
		this.mBackgroundPlayer1 = GameObject.Find("BackGroundPlayer1");
		if (MyClass.mAutoSaveState == 1)
		{
			MyClass.Sound_AudioPlay(this.mBackgroundPlayer1.GetComponent<AudioSource>(), MyClass.mMusicEnable);
		}
		// Random values are always generated, even on resume, but they are only used when no save
		// is being loaded.
		this.CreatRandomBlockValue();
		this.mGameBlocks = new GameObject[MyClass.mRow, MyClass.mColume];
		this.mBlockFixedPosition = new Vector3[MyClass.mRow, MyClass.mColume];
		this.mAutoSaveBlockValue = new int[MyClass.mRow, MyClass.mColume];
		if (MyClass.mAutoSaveState == 0)
		{
			for (int i = 0; i < MyClass.mRow; i++)
			{
				for (int j = 0; j < MyClass.mColume; j++)
				{
					// Fresh game: each cell takes a value from the pool in the order given by the
					// index array.
					this.mAutoSaveBlockValue[j, i] = this.mBlockRandomValue[this.mBlockRandomIndex[i * MyClass.mColume + j]];
				}
			}
		}
		if (MyClass.mAutoSaveState == 1)
		{
			for (int i = 0; i < MyClass.mRow; i++)
			{
				for (int j = 0; j < MyClass.mColume; j++)
				{
					// Resume: each cell reads its saved value, with 1 as the default for a missing
					// key.
					this.mAutoSaveBlockValue[j, i] = PlayerPrefs.GetInt("autoSaveBlockValue" + j + "-" + i, 1);
				}
			}
		}
		// Builds from the top row down, so lower rows become later siblings and draw over the rows
		// above them.
		for (int i = MyClass.mRow - 1; i >= 0; i--)
		{
			for (int j = 0; j < MyClass.mColume; j++)
			{
				this.mBlockFixedPosition[j, i] = this.mBaseBlockPosition + 140f * new Vector3(j, i, 0f);
				// Each block is created 1200 units above its slot and dropped into place by
				// InitBlockMove.
				this.mGameBlocks[j, i] = UnityEngine.Object.Instantiate<GameObject>(this.mBlockPrefab, this.mBlockFixedPosition[j, i] + 1200f * Vector3.up, Quaternion.identity);
				this.mGameBlocks[j, i].transform.SetParent(this.mUICanvas.transform, false);
				if (MyClass.mAutoSaveState == 0)
				{
					if (MyClass.mIsGuiding)
					{
						this.mGameBlocks[j, i].GetComponent<Block>().mBlockValue = this.mGuideBlockValue[j, i];
					}
					else
					{
						this.mGameBlocks[j, i].GetComponent<Block>().mBlockValue = this.mBlockRandomValue[this.mBlockRandomIndex[i * MyClass.mColume + j]];
						this.mAutoSaveBlockValue[j, i] = this.mGameBlocks[j, i].GetComponent<Block>().mBlockValue;
					}
				}
				else if (MyClass.mIsGuiding)
				{
					this.mGameBlocks[j, i].GetComponent<Block>().mBlockValue = this.mGuideBlockValue[j, i];
				}
				else
				{
					this.mGameBlocks[j, i].GetComponent<Block>().mBlockValue = this.mAutoSaveBlockValue[j, i];
				}
				this.mGameBlocks[j, i].GetComponent<Block>().mBlockHorizontalIndex = j;
				this.mGameBlocks[j, i].GetComponent<Block>().mBlockVerticalIndex = i;
			}
		}
		// The maximum has to be known before any move, because CalculateNewBlockValue and the win
		// test depend on it.
		this.GetMaxBlockValue();
		this.mInitBlockMoveHindex = 0;
		this.mInitBlockMoveVindex = 0;
		this.mInitBlockMoveCount = 0;
		this.mInitMoving = true;
		this.InitBlockMove();
		if (MyClass.mAutoSaveState == 1 && !MyClass.mIsGuiding)
		{
			// A resumed game opens paused after 0.5 s, once the drop has begun.
			base.Invoke("AutoSavePauseImageDown", 0.5f);
		}
		if (!GameObject.Find("BackGroundPlayer1").GetComponent<AudioSource>().isPlaying)
		{
			MyClass.Sound_AudioPlay(GameObject.Find("BackGroundPlayer1").GetComponent<AudioSource>(), MyClass.mMusicEnable);
		}
		SdkToU3d.TrackPageBeginWithName("Game");
		if (!MyClass.mTalkingdataIninted)
		{
			MyClass.mTalkingdataIninted = true;
		}
		if (!MyClass.mADIninted)
		{
			MyClass.mADIninted = true;
		}
		SdkToU3d.iosSDKEnable = true;
	}

	/// <summary>
	/// Drives the Arcade clock and ends the round when time runs out, counts down the Flash timer,
	/// and keeps the guide panel in step with the guide flag.
	/// </summary>
	private void Update()
	{
		if (MyClass.mGameState == AllGameState.Game_Playing && MyClass.mGameMode == (int)AllGameMode.Game_Arcade)
		{
			if (this.mArcadeTimerStart)
			{
				this.mArcadeTotalTime -= Time.deltaTime;
			}
			// Seconds are truncated before display. For example, 125.7 shows as 2 and "05".
			TimeSpan timeSpan = new TimeSpan(0, 0, (int)this.mArcadeTotalTime);
			this.mClockImage.transform.GetChild(0).GetComponent<Text>().text = timeSpan.Minutes.ToString();
			this.mClockImage.transform.GetChild(1).GetComponent<Text>().text = timeSpan.Seconds.ToString("00");
			// GameDefeat changes the game state, so this check stops running after it fires once.
			if (this.mArcadeTotalTime <= 0.5f && !this.mSelectedMoving)
			{
				this.GetMaxBlockValue();
				this.GameDefeat();
			}
		}
		if (MyClass.mGameState == AllGameState.Game_Playing && MyClass.mGameMode == (int)AllGameMode.Game_Flash && this.mFlashTimerStart)
		{
			this.mFlashTotalTime -= Time.deltaTime;
		}
		this.mGuidePanel.SetActive(MyClass.mIsGuiding);
	}

	/// <summary>
	/// Saves progress when the scene object is disabled. The board, scores and timers are skipped
	/// while guiding, so the guide never overwrites a real save.
	/// </summary>
	private void OnDisable()
	{
		if (!MyClass.mIsGuiding)
		{
			for (int i = 0; i < MyClass.mBestScore.Length; i++)
			{
				PlayerPrefs.SetInt("bestScore" + i, MyClass.mBestScore[i]);
				PlayerPrefs.SetInt("score" + i, MyClass.mScore[i]);
			}
			PlayerPrefs.SetInt("autoSaveState", MyClass.mAutoSaveState);
			PlayerPrefs.SetInt("gameMode", MyClass.mGameMode);
			for (int i = 0; i < MyClass.mRow; i++)
			{
				for (int j = 0; j < MyClass.mColume; j++)
				{
					PlayerPrefs.SetInt("autoSaveBlockValue" + j + "-" + i, this.mAutoSaveBlockValue[j, i]);
				}
			}
			if (MyClass.mGameMode == (int)AllGameMode.Game_Arcade)
			{
				PlayerPrefs.SetFloat("arcadeTotalTime", this.mArcadeTotalTime);
			}
			if (MyClass.mGameMode == (int)AllGameMode.Game_Flash)
			{
				PlayerPrefs.SetFloat("flashTotalTime", this.mFlashTotalTime);
			}
		}
		if (MyClass.mSoundEnable)
		{
			PlayerPrefs.SetInt("soundEnable", 1);
		}
		else
		{
			PlayerPrefs.SetInt("soundEnable", 0);
		}
		if (MyClass.mMusicEnable)
		{
			PlayerPrefs.SetInt("musicEnable", 1);
		}
		else
		{
			PlayerPrefs.SetInt("musicEnable", 0);
		}
		PlayerPrefs.SetInt("firstPlay", MyClass.mFirstPlay);
		PlayerPrefs.SetInt("firstRate", MyClass.mFirstRateFromPropertyInterface);
		PlayerPrefs.SetInt("propertyPoints", MyClass.mPropertyPoints);
		PlayerPrefs.SetInt("playedNumerToday", MyClass.mPlayedNumerToday);
		PlayerPrefs.SetInt("shareNumerToday", MyClass.mShareNumerToday);
		PlayerPrefs.SetInt("popRateEnableToday", MyClass.mPopRateEnableToday);
		// Today is stored as the last-play date, which Awake compares against on the next launch
		// to reset the daily counters.
		PlayerPrefs.SetInt("lastPlayYear", System.DateTime.Today.Year);
		PlayerPrefs.SetInt("lastPlayMonth", System.DateTime.Today.Month);
		PlayerPrefs.SetInt("lastPlayDay", System.DateTime.Today.Day);
		SdkToU3d.TrackPageEndWithName("Game");
	}

	/// <summary>
	/// Moves blocks to the end of the sibling list from the top row down, so lower rows draw last
	/// and on top. It reads mBlankGameBlocks, so that grid must be complete.
	/// </summary>
	public void BlockRendererOrderAdjust()
	{
		for (int i = MyClass.mRow - 1; i >= 0; i--)
		{
			for (int j = 0; j < MyClass.mColume; j++)
			{
				this.mBlankGameBlocks[j, i].transform.SetAsLastSibling();
			}
		}
	}

	/// <summary>
	/// Drops one block per call and calls itself again after 0.02 s. The horizontal cursor wraps
	/// after mRow - 1 and the vertical cursor stops at mColume. iTween sends "InitBlockMoveEnd" to
	/// the moved block's own object by default.
	/// </summary>
	public void InitBlockMove()
	{
		iTween.MoveTo(this.mGameBlocks[this.mInitBlockMoveHindex, this.mInitBlockMoveVindex], iTween.Hash(new object[]
		{
			"position",
			0.01f * this.mBlockFixedPosition[this.mInitBlockMoveHindex, this.mInitBlockMoveVindex],
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"InitBlockMoveEnd"
		}));
		if (this.mInitBlockMoveHindex < MyClass.mRow - 1)
		{
			this.mInitBlockMoveHindex++;
		}
		else
		{
			this.mInitBlockMoveHindex = 0;
			this.mInitBlockMoveVindex++;
		}
		if (this.mInitBlockMoveHindex < MyClass.mRow && this.mInitBlockMoveVindex < MyClass.mColume)
		{
			base.Invoke("InitBlockMove", 0.02f);
		}
	}

	/// <summary>
	/// Lifts one block 12 units above its slot per call, walking backward from the last cell to (0,
	/// 0) every 0.02 s. The caller must set the cursors and mRefreshMoving first.
	/// </summary>
	public void RefreshBlockMove()
	{
		iTween.MoveTo(this.mGameBlocks[this.mRefreshBlockMoveHindex, this.mRefreshBlockMoveVindex], iTween.Hash(new object[]
		{
			"position",
			0.01f * this.mBlockFixedPosition[this.mRefreshBlockMoveHindex, this.mRefreshBlockMoveVindex] + 12f * Vector3.up,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"RefreshBlockMoveEnd"
		}));
		if (this.mRefreshBlockMoveHindex > 0)
		{
			this.mRefreshBlockMoveHindex--;
		}
		else
		{
			this.mRefreshBlockMoveHindex = MyClass.mColume - 1;
			this.mRefreshBlockMoveVindex--;
		}
		if (this.mRefreshBlockMoveHindex >= 0 && this.mRefreshBlockMoveVindex >= 0)
		{
			base.Invoke("RefreshBlockMove", 0.02f);
		}
	}

	/// <summary>
	/// Scans the live grid for the highest value, skipping null cells. An empty grid gives 0.
	/// </summary>
	public void GetMaxBlockValue()
	{
		int maxValue = 0;
		for (int i = 0; i < MyClass.mRow; i++)
		{
			for (int j = 0; j < MyClass.mColume; j++)
			{
				if (this.mGameBlocks[j, i] != null && this.mGameBlocks[j, i].GetComponent<Block>().mBlockValue > maxValue)
				{
					maxValue = this.mGameBlocks[j, i].GetComponent<Block>().mBlockValue;
				}
			}
		}
		this.mCurrentMaxValue = maxValue;
	}

	/// <summary>
	/// Same scan over the compacted grid. It runs before new blocks are added, so new values are
	/// drawn using the survivors' maximum.
	/// </summary>
	public void GetAdjustedMaxBlockValue()
	{
		int maxValue = 0;
		for (int i = 0; i < MyClass.mRow; i++)
		{
			for (int j = 0; j < MyClass.mColume; j++)
			{
				if (this.mAdjustedGameBlocks[j, i] != null && this.mAdjustedGameBlocks[j, i].GetComponent<Block>().mBlockValue > maxValue)
				{
					maxValue = this.mAdjustedGameBlocks[j, i].GetComponent<Block>().mBlockValue;
				}
			}
		}
		this.mCurrentMaxValue = maxValue;
	}

	/// <summary>
	/// Builds the starting value pool: one 4, then 1 to 8 threes, then random 1s and 2s, because
	/// the integer Random.Range upper bound is exclusive. For a 25-cell board with threeCount 5,
	/// that gives index 0 = 4, indices 1..5 = 3, and indices 6..24 each 1 or 2.
	/// </summary>
	public void CreatRandomBlockValue()
	{
		int i = 0;
		this.mBlockRandomValue = new int[MyClass.mRow * MyClass.mColume];
		this.mBlockRandomIndex = new int[MyClass.mRow * MyClass.mColume];
		this.mBlockRandomValue[0] = 4;
		int threeCount = UnityEngine.Random.Range(1, 9);
		for (i = 1; i < threeCount + 1; i++)
		{
			this.mBlockRandomValue[i] = 3;
		}
		for (i = threeCount + 1; i < MyClass.mRow * MyClass.mColume; i++)
		{
			this.mBlockRandomValue[i] = UnityEngine.Random.Range(1, 3);
		}
		this.mBlockRandomIndex = MyClass.CreatRandomArray_Zore_To_N(MyClass.mRow * MyClass.mColume);
	}

	/// <summary>
	/// Shuffles the values on the board without moving the block objects, then recolours their
	/// sides. If the shuffled board has no group left, the snapshot is written back.
	/// mRefreshBlockRandomValue must already be allocated.
	/// </summary>
	public void BlockRefresh()
	{
		int j = 0;
		int i = 0;
		for (i = 0; i < MyClass.mRow; i++)
		{
			j = 0;
			while (j < MyClass.mColume)
			{
				this.mRefreshBlockRandomValue[i * MyClass.mColume + j] = this.mGameBlocks[j, i].GetComponent<Block>().mBlockValue;
				j++;
			}
		}
		this.mRefreshBlockRandomIndex = MyClass.CreatRandomArray_Zore_To_N(MyClass.mRow * MyClass.mColume);
		for (i = 0; i < MyClass.mRow; i++)
		{
			j = 0;
			while (j < MyClass.mColume)
			{
				this.mGameBlocks[j, i].GetComponent<Block>().mBlockValue = this.mRefreshBlockRandomValue[this.mRefreshBlockRandomIndex[i * MyClass.mColume + j]];
				this.mGameBlocks[j, i].transform.GetChild(3).GetComponent<ExtensiblePureBlock>().PureBlockRefreshColor();
				this.mGameBlocks[j, i].transform.GetChild(4).GetComponent<ExtensiblePureBlock>().PureBlockRefreshColor();
				this.mGameBlocks[j, i].transform.GetChild(5).GetComponent<ExtensiblePureBlock>().PureBlockRefreshColor();
				j++;
			}
		}
		// A shuffle where every block is isolated is rolled back to the pre-shuffle values, so a
		// refresh can never cause an instant defeat.
		if (this.GameDefeatJudgement())
		{
			for (i = 0; i < MyClass.mRow; i++)
			{
				j = 0;
				while (j < MyClass.mColume)
				{
					this.mGameBlocks[j, i].GetComponent<Block>().mBlockValue = this.mRefreshBlockRandomValue[i * MyClass.mColume + j];
					this.mGameBlocks[j, i].transform.GetChild(3).GetComponent<ExtensiblePureBlock>().PureBlockRefreshColor();
					this.mGameBlocks[j, i].transform.GetChild(4).GetComponent<ExtensiblePureBlock>().PureBlockRefreshColor();
					this.mGameBlocks[j, i].transform.GetChild(5).GetComponent<ExtensiblePureBlock>().PureBlockRefreshColor();
					j++;
				}
			}
		}
	}

	/// <summary>
	/// Labels each connected group of equal values with group indexes counting up from 0. It
	/// expects CleanBlockBlendState to have reset every block's blend state to 0.
	/// </summary>
	public void BlockBlendByGroup()
	{
		int j = 0;
		int i = 0;
		int groupIndex = -1;
		while (i < MyClass.mRow)
		{
			j = 0;
			while (j < MyClass.mColume)
			{
				if (this.mGameBlocks[j, i].GetComponent<Block>().mBlockBlendState == 0 && !this.mGameBlocks[j, i].GetComponent<Block>().IsIsolateBlock())
				{
					groupIndex++;
					this.BlockSpreadBlend(j, i, groupIndex);
				}
				j++;
			}
			i++;
		}
	}

	/// <summary>
	/// Forwards the call to a static method of AutoCreateRubbish and touches no state of this
	/// class.
	/// </summary>
	public void Month_ThisAWhat()
	{
		AutoCreateRubbish.AutoGBCodeQJEQKFTBBN();
	}

	/// <summary>
	/// Sets the merge flags and side visuals of every block from its four neighbours.
	/// </summary>
	public void BlockExtendByGroup()
	{
		int j = 0;
		int i = 0;
		for (i = 0; i < MyClass.mRow; i++)
		{
			j = 0;
			while (j < MyClass.mColume)
			{
				this.BlockExtendJudge(j, i);
				j++;
			}
		}
	}

	/// <summary>
	/// Marks every block of the chosen group as selected, hides their join visuals, and locks taps.
	/// SeparatePeripheralBlock then works out where the blocks above will land.
	/// </summary>
	public void BlockSpreadSelect(int m, int n, int groupIndex)
	{
		int j = 0;
		int i = 0;
		this.mTargetBlockHindex = m;
		this.mTargetBlockVindex = n;
		this.mSelectedMoving = true;
		this.mBlockClickEnable = false;
		while (i < MyClass.mRow)
		{
			j = 0;
			while (j < MyClass.mColume)
			{
				if (this.mGameBlocks[j, i].GetComponent<Block>().mBlockBlendGroupIndex == groupIndex)
				{
					this.mGameBlocks[j, i].GetComponent<Block>().mBlockSelectedState = 1;
					this.mGameBlocks[j, i].GetComponent<Block>().mBlockUpBlendEnable = 0;
					this.mGameBlocks[j, i].GetComponent<Block>().mBlockDownBlendEnable = 0;
					this.mGameBlocks[j, i].GetComponent<Block>().mBlockLeftBlendEnable = 0;
					this.mGameBlocks[j, i].GetComponent<Block>().mBlockRightBlendEnable = 0;
					this.mGameBlocks[j, i].transform.GetChild(2).GetComponent<ExtensiblePureBlock>().extendState = 2;
					this.mGameBlocks[j, i].transform.GetChild(3).GetComponent<ExtensiblePureBlock>().extendState = 2;
					this.mGameBlocks[j, i].transform.GetChild(4).GetComponent<ExtensiblePureBlock>().extendState = 2;
					this.mGameBlocks[j, i].transform.GetChild(5).GetComponent<ExtensiblePureBlock>().extendState = 2;
				}
				j++;
			}
			i++;
		}
		this.SeparatePeripheralBlock(m, n);
	}

	/// <summary>
	/// Removes the selected blocks other than the target from a copy of the grid. Each block above
	/// a removed cell has its vertical index lowered once per gap beneath it. For example, with
	/// gaps at rows 1 and 2, a block at row 4 ends at index 2.
	/// </summary>
	public void SeparatePeripheralBlock(int m, int n)
	{
		int i = 0;
		int j = 0;
		int k = 0;
		this.mBlankGameBlocks = new GameObject[MyClass.mRow, MyClass.mColume];
		for (j = MyClass.mRow - 1; j >= 0; j--)
		{
			for (i = 0; i < MyClass.mColume; i++)
			{
				if (this.mGameBlocks[i, j].GetComponent<Block>().mBlockSelectedState != 1 || (m == i && n == j))
				{
					this.mBlankGameBlocks[i, j] = this.mGameBlocks[i, j];
				}
				else
				{
					this.mBlankGameBlocks[i, j] = null;
				}
			}
		}
		for (i = 0; i < MyClass.mColume; i++)
		{
			for (j = 0; j < MyClass.mRow; j++)
			{
				if (this.mBlankGameBlocks[i, j] == null)
				{
					k = j + 1;
					while (k < MyClass.mRow)
					{
						if (this.mBlankGameBlocks[i, k] != null)
						{
							this.mBlankGameBlocks[i, k].GetComponent<Block>().mBlockVerticalIndex--;
							this.mBlankGameBlocks[i, k].GetComponent<Block>().mBlockDownBlendEnable = 0;
							this.mBlankGameBlocks[i, k].GetComponent<Block>().mBlockLeftBlendEnable = 0;
							this.mBlankGameBlocks[i, k].GetComponent<Block>().mBlockRightBlendEnable = 0;
							this.mBlankGameBlocks[i, k].transform.GetChild(2).GetComponent<ExtensiblePureBlock>().extendState = 2;
							this.mBlankGameBlocks[i, k].transform.GetChild(3).GetComponent<ExtensiblePureBlock>().extendState = 2;
							this.mBlankGameBlocks[i, k].transform.GetChild(4).GetComponent<ExtensiblePureBlock>().extendState = 2;
							this.mBlankGameBlocks[i, k].transform.GetChild(5).GetComponent<ExtensiblePureBlock>().extendState = 2;
							// The side neighbours' joins facing a falling block are cleared too,
							// because that block will no longer sit beside them.
							if (i > 0 && this.mBlankGameBlocks[i - 1, k] != null && this.mBlankGameBlocks[i - 1, k].GetComponent<Block>().mBlockRightBlendEnable == 1)
							{
								this.mBlankGameBlocks[i - 1, k].GetComponent<Block>().mBlockRightBlendEnable = 0;
								this.mBlankGameBlocks[i - 1, k].transform.GetChild(5).GetComponent<ExtensiblePureBlock>().extendState = 2;
							}
							if (i < MyClass.mColume - 1 && this.mBlankGameBlocks[i + 1, k] != null && this.mBlankGameBlocks[i + 1, k].GetComponent<Block>().mBlockLeftBlendEnable == 1)
							{
								this.mBlankGameBlocks[i + 1, k].GetComponent<Block>().mBlockLeftBlendEnable = 0;
								this.mBlankGameBlocks[i + 1, k].transform.GetChild(4).GetComponent<ExtensiblePureBlock>().extendState = 2;
							}
						}
						k++;
					}
				}
			}
		}
		// After 0.3 s, DummySecondClick acts as a second tap on the target to carry the move
		// forward.
		base.Invoke("DummySecondClick", 0.3f);
	}

	/// <summary>
	/// Calls three static methods of AutoCreateRubbish in a fixed order and touches no state of
	/// this class.
	/// </summary>
	public void Month_ThisAWhatHa()
	{
		AutoCreateRubbish.AutoGBCodeUNYRX();
		AutoCreateRubbish.AutoGBCodeQJEQKFTBBN();
		AutoCreateRubbish.AutoGBCodeIIDDVGLYFPVOJ();
	}

	/// <summary>
	/// Re-enables taps just before calling BlockClick on the target, so the click is not blocked by
	/// the lock set in BlockSpreadSelect.
	/// </summary>
	public void DummySecondClick()
	{
		this.mBlockClickEnable = true;
		this.mGameBlocks[this.mTargetBlockHindex, this.mTargetBlockVindex].GetComponent<Block>().BlockClick();
	}

	/// <summary>
	/// Depth-first fill over equal-valued neighbours whose blend state is still 0. The seed block
	/// is not marked directly; its matching neighbour reaches it again during its own fill, because
	/// the seed's state is still 0 when the neighbour checks it.
	/// </summary>
	public void BlockSpreadBlend(int m, int n, int groupIndex)
	{
		int blockValue = this.mGameBlocks[m, n].GetComponent<Block>().mBlockValue;
		bool up = n < MyClass.mRow - 1 && blockValue == this.mGameBlocks[m, n + 1].GetComponent<Block>().mBlockValue && this.mGameBlocks[m, n + 1].GetComponent<Block>().mBlockBlendState == 0;
		bool down = n > 0 && blockValue == this.mGameBlocks[m, n - 1].GetComponent<Block>().mBlockValue && this.mGameBlocks[m, n - 1].GetComponent<Block>().mBlockBlendState == 0;
		bool left = m > 0 && blockValue == this.mGameBlocks[m - 1, n].GetComponent<Block>().mBlockValue && this.mGameBlocks[m - 1, n].GetComponent<Block>().mBlockBlendState == 0;
		bool right = m < MyClass.mColume - 1 && blockValue == this.mGameBlocks[m + 1, n].GetComponent<Block>().mBlockValue && this.mGameBlocks[m + 1, n].GetComponent<Block>().mBlockBlendState == 0;
		if (up)
		{
			this.mGameBlocks[m, n + 1].GetComponent<Block>().mBlockBlendState = 1;
			this.mGameBlocks[m, n + 1].GetComponent<Block>().mBlockBlendGroupIndex = groupIndex;
			this.BlockSpreadBlend(m, n + 1, groupIndex);
		}
		if (down)
		{
			this.mGameBlocks[m, n - 1].GetComponent<Block>().mBlockBlendState = 1;
			this.mGameBlocks[m, n - 1].GetComponent<Block>().mBlockBlendGroupIndex = groupIndex;
			this.BlockSpreadBlend(m, n - 1, groupIndex);
		}
		if (left)
		{
			this.mGameBlocks[m - 1, n].GetComponent<Block>().mBlockBlendState = 1;
			this.mGameBlocks[m - 1, n].GetComponent<Block>().mBlockBlendGroupIndex = groupIndex;
			this.BlockSpreadBlend(m - 1, n, groupIndex);
		}
		if (right)
		{
			this.mGameBlocks[m + 1, n].GetComponent<Block>().mBlockBlendState = 1;
			this.mGameBlocks[m + 1, n].GetComponent<Block>().mBlockBlendGroupIndex = groupIndex;
			this.BlockSpreadBlend(m + 1, n, groupIndex);
		}
	}

	/// <summary>
	/// Compares each of the four neighbours' values with this block's value. Children 2 to 5 are
	/// the up, down, left and right sides; extendState 1 shows a join on that side and 2 hides it.
	/// </summary>
	public void BlockExtendJudge(int m, int n)
	{
		int blockValue = this.mGameBlocks[m, n].GetComponent<Block>().mBlockValue;
		// Up means a higher vertical index, since slot positions grow upward with it.
		bool up = n < MyClass.mRow - 1 && blockValue == this.mGameBlocks[m, n + 1].GetComponent<Block>().mBlockValue;
		bool down = n > 0 && blockValue == this.mGameBlocks[m, n - 1].GetComponent<Block>().mBlockValue;
		bool left = m > 0 && blockValue == this.mGameBlocks[m - 1, n].GetComponent<Block>().mBlockValue;
		bool right = m < MyClass.mColume - 1 && blockValue == this.mGameBlocks[m + 1, n].GetComponent<Block>().mBlockValue;
		if (up)
		{
			this.mGameBlocks[m, n].GetComponent<Block>().mBlockUpBlendEnable = 1;
			this.mGameBlocks[m, n].transform.GetChild(2).GetComponent<ExtensiblePureBlock>().extendState = 1;
		}
		else
		{
			this.mGameBlocks[m, n].GetComponent<Block>().mBlockUpBlendEnable = 0;
			this.mGameBlocks[m, n].transform.GetChild(2).GetComponent<ExtensiblePureBlock>().extendState = 2;
		}
		if (down)
		{
			this.mGameBlocks[m, n].GetComponent<Block>().mBlockDownBlendEnable = 1;
			this.mGameBlocks[m, n].transform.GetChild(3).GetComponent<ExtensiblePureBlock>().extendState = 1;
		}
		else
		{
			this.mGameBlocks[m, n].GetComponent<Block>().mBlockDownBlendEnable = 0;
			this.mGameBlocks[m, n].transform.GetChild(3).GetComponent<ExtensiblePureBlock>().extendState = 2;
		}
		if (left)
		{
			this.mGameBlocks[m, n].GetComponent<Block>().mBlockLeftBlendEnable = 1;
			this.mGameBlocks[m, n].transform.GetChild(4).GetComponent<ExtensiblePureBlock>().extendState = 1;
		}
		else
		{
			this.mGameBlocks[m, n].GetComponent<Block>().mBlockLeftBlendEnable = 0;
			this.mGameBlocks[m, n].transform.GetChild(4).GetComponent<ExtensiblePureBlock>().extendState = 2;
		}
		if (right)
		{
			this.mGameBlocks[m, n].GetComponent<Block>().mBlockRightBlendEnable = 1;
			this.mGameBlocks[m, n].transform.GetChild(5).GetComponent<ExtensiblePureBlock>().extendState = 1;
		}
		else
		{
			this.mGameBlocks[m, n].GetComponent<Block>().mBlockRightBlendEnable = 0;
			this.mGameBlocks[m, n].transform.GetChild(5).GetComponent<ExtensiblePureBlock>().extendState = 2;
		}
	}

	/// <summary>
	/// Clears every selection flag and the current selected value.
	/// </summary>
	public void CleanBlockSelectedState()
	{
		for (int i = 0; i < MyClass.mRow; i++)
		{
			for (int j = 0; j < MyClass.mColume; j++)
			{
				this.mGameBlocks[j, i].GetComponent<Block>().mBlockSelectedState = 0;
			}
		}
		this.mCurrentSelectedValue = 0;
	}

	/// <summary>
	/// Returns every block to ungrouped: blend state 0, group -1 and no joins. BlockBlendByGroup
	/// depends on this reset.
	/// </summary>
	public void CleanBlockBlendState()
	{
		for (int i = 0; i < MyClass.mRow; i++)
		{
			for (int j = 0; j < MyClass.mColume; j++)
			{
				this.mGameBlocks[j, i].GetComponent<Block>().mBlockBlendState = 0;
				this.mGameBlocks[j, i].GetComponent<Block>().mBlockBlendGroupIndex = -1;
				this.mGameBlocks[j, i].GetComponent<Block>().mBlockUpBlendEnable = 0;
				this.mGameBlocks[j, i].GetComponent<Block>().mBlockDownBlendEnable = 0;
				this.mGameBlocks[j, i].GetComponent<Block>().mBlockLeftBlendEnable = 0;
				this.mGameBlocks[j, i].GetComponent<Block>().mBlockRightBlendEnable = 0;
			}
		}
	}

	public void CleanBlockExtendState()
	{
		for (int i = 0; i < MyClass.mRow; i++)
		{
			for (int j = 0; j < MyClass.mColume; j++)
			{
				for (int k = 2; k < 6; k++)
				{
					this.mGameBlocks[j, i].transform.GetChild(k).GetComponent<ExtensiblePureBlock>().extendState = 2;
				}
			}
		}
	}

	/// <summary>
	/// Slides each selected block except the target into the target's slot over 0.2 s. Blocks in
	/// the target's column or to its left get rotate direction 0; blocks to its right get 1. The
	/// target then moves to the top of the draw order, and its value is raised after 0.25 s.
	/// </summary>
	public void SelectBlockMove()
	{
		int i = 0;
		int j = 0;
		this.mBlockClickEnable = false;
		for (j = MyClass.mRow - 1; j >= 0; j--)
		{
			for (i = 0; i < MyClass.mColume; i++)
			{
				if (this.mGameBlocks[i, j].GetComponent<Block>().mBlockSelectedState == 1)
				{
					if (this.mTargetBlockHindex != i || this.mTargetBlockVindex != j)
					{
						this.mGameBlocks[i, j].transform.SetAsLastSibling();
						if (i <= this.mTargetBlockHindex)
						{
							this.mGameBlocks[i, j].GetComponent<Block>().mSelectedRotateDirection = 0;
						}
						else
						{
							this.mGameBlocks[i, j].GetComponent<Block>().mSelectedRotateDirection = 1;
						}
						this.mGameBlocks[i, j].GetComponent<Block>().mSelectedRotating = true;
						iTween.MoveTo(this.mGameBlocks[i, j], iTween.Hash(new object[]
						{
							"position",
							0.01f * this.mBlockFixedPosition[this.mTargetBlockHindex, this.mTargetBlockVindex],
							"time",
							0.2f,
							"easetype",
							iTween.EaseType.linear,
							"oncomplete",
							"SelectBlockMoveEnd"
						}));
					}
				}
			}
		}
		this.mGameBlocks[this.mTargetBlockHindex, this.mTargetBlockVindex].transform.SetAsLastSibling();
		base.Invoke("TargetBlockValueRefresh", 0.25f);
	}

	/// <summary>
	/// Raises the target's value, plays an eight-piece burst at 45-degree steps, compacts the
	/// surviving blocks by their new vertical indexes, and spawns new blocks in the empty top cells
	/// before sliding everything into place.
	/// </summary>
	public void TargetBlockValueRefresh()
	{
		int j = 0;
		int i = 0;
		this.mLastMaxValue = this.mCurrentMaxValue;
		this.mBlankGameBlocks[this.mTargetBlockHindex, this.mTargetBlockVindex].GetComponent<Block>().mBlockValue++;
		this.mBlankGameBlocks[this.mTargetBlockHindex, this.mTargetBlockVindex].transform.GetChild(3).GetComponent<ExtensiblePureBlock>().PureBlockRefreshColor();
		this.mBlankGameBlocks[this.mTargetBlockHindex, this.mTargetBlockVindex].transform.GetChild(4).GetComponent<ExtensiblePureBlock>().PureBlockRefreshColor();
		this.mBlankGameBlocks[this.mTargetBlockHindex, this.mTargetBlockVindex].transform.GetChild(5).GetComponent<ExtensiblePureBlock>().PureBlockRefreshColor();
		this.mBlankGameBlocks[this.mTargetBlockHindex, this.mTargetBlockVindex].GetComponent<Block>().mBlockSelectedState = 0;
		while (j < 8)
		{
			GameObject smallBlock = UnityEngine.Object.Instantiate<GameObject>(this.mSmallBlockPrefab, this.mBlankGameBlocks[this.mTargetBlockHindex, this.mTargetBlockVindex].transform.position, Quaternion.Euler(45 * j * Vector3.forward));
			smallBlock.transform.SetParent(this.mBlankGameBlocks[this.mTargetBlockHindex, this.mTargetBlockVindex].transform, false);
			// Colour is looked up by the new value, so mBlockColor must cover it.
			smallBlock.GetComponent<Image>().color = this.mBlockColor[this.mBlankGameBlocks[this.mTargetBlockHindex, this.mTargetBlockVindex].GetComponent<Block>().mBlockValue];
			j++;
		}
		this.mAdjustedGameBlocks = new GameObject[MyClass.mRow, MyClass.mColume];
		for (i = 0; i < MyClass.mRow; i++)
		{
			j = 0;
			while (j < MyClass.mColume)
			{
				if (this.mBlankGameBlocks[j, i] != null)
				{
					this.mAdjustedGameBlocks[j, this.mBlankGameBlocks[j, i].GetComponent<Block>().mBlockVerticalIndex] = this.mBlankGameBlocks[j, i];
				}
				j++;
			}
		}
		this.GetAdjustedMaxBlockValue();
		for (i = 0; i < MyClass.mRow; i++)
		{
			j = 0;
			while (j < MyClass.mColume)
			{
				this.mBlankGameBlocks[j, i] = this.mAdjustedGameBlocks[j, i];
				if (this.mBlankGameBlocks[j, i] == null)
				{
					// A new block starts 1200 units above its slot so CandidateBlockMove drops it
					// in like the opening animation.
					this.mBlankGameBlocks[j, i] = UnityEngine.Object.Instantiate<GameObject>(this.mBlockPrefab, this.mBlockFixedPosition[j, i] + 1200f * Vector3.up, Quaternion.identity);
					this.mBlankGameBlocks[j, i].transform.SetParent(this.mUICanvas.transform, false);
					this.mBlankGameBlocks[j, i].GetComponent<Block>().mBlockValue = this.CalculateNewBlockValue();
					this.mBlankGameBlocks[j, i].GetComponent<Block>().mBlockHorizontalIndex = j;
					this.mBlankGameBlocks[j, i].GetComponent<Block>().mBlockVerticalIndex = i;
				}
				j++;
			}
		}
		this.CandidateBlockMove();
	}

	/// <summary>
	/// Tweens every block to its slot over 0.2 s and finishes the move after 0.35 s, which leaves
	/// time for the tweens to settle.
	/// </summary>
	public void CandidateBlockMove()
	{
		int j = 0;
		int i = 0;
		while (i < MyClass.mRow)
		{
			j = 0;
			while (j < MyClass.mColume)
			{
				iTween.MoveTo(this.mBlankGameBlocks[j, i], iTween.Hash(new object[]
				{
					"position",
					0.01f * this.mBlockFixedPosition[j, i],
					"time",
					0.2f,
					"easetype",
					iTween.EaseType.linear
				}));
				j++;
			}
			i++;
		}
		base.Invoke("BlockEliminateEnd", 0.35f);
	}

	/// <summary>
	/// Commits the compacted grid as the live board and saves its values. It then runs either the
	/// normal post-move checks or the property completion path, chosen by mPropertyIndexInUse.
	/// </summary>
	public void BlockEliminateEnd()
	{
		this.BlockRendererOrderAdjust();
		GameObject.Find("MenuCanvas").transform.SetAsLastSibling();
		for (int i = 0; i < MyClass.mRow; i++)
		{
			for (int j = 0; j < MyClass.mColume; j++)
			{
				this.mAutoSaveBlockValue[j, i] = this.mBlankGameBlocks[j, i].GetComponent<Block>().mBlockValue;
				this.mGameBlocks[j, i] = this.mBlankGameBlocks[j, i];
			}
		}
		this.mSelectedMoving = false;
		if (this.mPropertyIndexInUse == -1)
		{
			this.CleanBlockBlendState();
			if (MyClass.mGameMode == (int)AllGameMode.Game_Refresh)
			{
				this.mStepNumFromLast++;
			}
			// A reshuffle is only scheduled while playing and when the board still has a group. It
			// starts after a 2 s notice, and taps stay locked until the refresh finishes.
			if (MyClass.mGameMode == (int)AllGameMode.Game_Refresh && this.mStepNumFromLast == this.mStepNumToNext && MyClass.mGameState == AllGameState.Game_Playing && !this.GameDefeatJudgement())
			{
				this.mStepNumFromLast = 0;
				this.mStepNumToNext = UnityEngine.Random.Range(9, 16);
				this.mRefreshBlockMoveHindex = MyClass.mColume - 1;
				this.mRefreshBlockMoveVindex = MyClass.mRow - 1;
				this.mRefreshBlockMoveCount = 0;
				this.mBlockClickEnable = false;
				this.mRefreshMoving = true;
				this.CleanBlockExtendState();
				this.mRefreshInformationImage.SetActive(true);
				base.Invoke("RefreshBlockMove", 2f);
			}
			else
			{
				this.BlockBlendByGroup();
				this.BlockExtendByGroup();
				this.mBlockClickEnable = true;
			}
			this.AchievementJudegmentByMaxValue();
			// Defeat needs a board with no groups and the goal not reached, so a winning move on a
			// dead board still counts as a win.
			if (this.GameDefeatJudgement() && !this.GameWinJudgement())
			{
				this.GameDefeat();
			}
			if (this.GameWinJudgement())
			{
				this.GameWin();
			}
			// The secondary goal needs an exact match with the current maximum.
			if (!this.mSecondaryGoalNumCompleted && this.mCurrentMaxValue == this.mRealtimeSecondaryGoalNumer && !this.GameDefeatJudgement())
			{
				this.SecondaryGoalCompleted();
			}
		}
		// Property completion: the property buttons are refreshed, groups are rebuilt, and Arcade
		// or Flash play resumes, with Flash getting a fresh 3 s.
		if (this.mPropertyIndexInUse == 1)
		{
			this.mPropertyIndexInUse = -1;
			GameObject.Find("ExchangePropertyButton").GetComponent<PropertyButton>().RefreshPropertyButtonInteractiveState();
			GameObject.Find("EliminationPropertyButton").GetComponent<PropertyButton>().RefreshPropertyButtonInteractiveState();
			GameObject.Find("RandomPropertyButton").GetComponent<PropertyButton>().RefreshPropertyButtonInteractiveState();
			this.BlockBlendByGroup();
			this.BlockExtendByGroup();
			if (MyClass.mGameMode == (int)AllGameMode.Game_Arcade)
			{
				MyClass.mGameState = AllGameState.Game_Playing;
			}
			if (MyClass.mGameMode == (int)AllGameMode.Game_Flash)
			{
				this.mFlashTotalTime = 3f;
				MyClass.mGameState = AllGameState.Game_Playing;
			}
			this.mBlockClickEnable = true;
			if (this.GameDefeatJudgement())
			{
				this.GameDefeat();
			}
		}
	}

	/// <summary>
	/// Picks a new block value from percentage bands that move upward as the board maximum grows.
	/// For example, with a maximum of 7 and rand 75, the bands 20/40/70/90 give 4. A maximum below
	/// 4 or above 15 falls to the default of 4.
	/// </summary>
	public int CalculateNewBlockValue()
	{
		int result = 0;
		int rand = UnityEngine.Random.Range(0, 100);
		switch (this.mCurrentMaxValue)
		{
		case 4:
			if (rand < 40)
			{
				result = 1;
			}
			else if (rand < 70)
			{
				result = 2;
			}
			else
			{
				result = 3;
			}
			break;
		case 5:
			if (rand < 40)
			{
				result = 1;
			}
			else if (rand < 70)
			{
				result = 2;
			}
			else if (rand < 90)
			{
				result = 3;
			}
			else
			{
				result = 4;
			}
			break;
		case 6:
			if (rand < 30)
			{
				result = 1;
			}
			else if (rand < 55)
			{
				result = 2;
			}
			else if (rand < 85)
			{
				result = 3;
			}
			else
			{
				result = 4;
			}
			break;
		case 7:
			if (rand < 20)
			{
				result = 1;
			}
			else if (rand < 40)
			{
				result = 2;
			}
			else if (rand < 70)
			{
				result = 3;
			}
			else if (rand < 90)
			{
				result = 4;
			}
			else
			{
				result = 5;
			}
			break;
		case 8:
			if (rand < 10)
			{
				result = 1;
			}
			else if (rand < 30)
			{
				result = 2;
			}
			else if (rand < 60)
			{
				result = 3;
			}
			else if (rand < 80)
			{
				result = 4;
			}
			else
			{
				result = 5;
			}
			break;
		case 9:
			if (rand < 10)
			{
				result = 1;
			}
			else if (rand < 30)
			{
				result = 2;
			}
			else if (rand < 50)
			{
				result = 3;
			}
			else if (rand < 70)
			{
				result = 4;
			}
			else if (rand < 90)
			{
				result = 5;
			}
			else
			{
				result = 6;
			}
			break;
		case 10:
			if (rand < 10)
			{
				result = 1;
			}
			else if (rand < 20)
			{
				result = 2;
			}
			else if (rand < 40)
			{
				result = 3;
			}
			else if (rand < 60)
			{
				result = 4;
			}
			else if (rand < 80)
			{
				result = 5;
			}
			else
			{
				result = 6;
			}
			break;
		case 11:
		case 12:
		case 13:
		case 14:
		case 15:
			if (rand < 5)
			{
				result = 1;
			}
			else if (rand < 10)
			{
				result = 2;
			}
			else if (rand < 20)
			{
				result = 3;
			}
			else if (rand < 40)
			{
				result = 4;
			}
			else if (rand < 60)
			{
				result = 5;
			}
			else if (rand < 80)
			{
				result = 6;
			}
			else
			{
				result = 7;
			}
			break;
		default:
			result = 4;
			break;
		}
		return result;
	}

	/// <summary>
	/// Adds a polynomial score to the current mode's total, with a steeper y term once y is above
	/// 4. For example, x=3, y=4 gives 18+12+6+8-4 = 40, and x=3, y=5 gives 18+15+6+15-8 = 46.
	/// </summary>
	public void AddScore(int x, int y)
	{
		int score = 0;
		if (y <= 4)
		{
			score = 2 * x * x + x * y + 2 * x + 2 * y - 4;
		}
		else
		{
			score = 2 * x * x + x * y + 2 * x + 3 * y - 8;
		}
		MyClass.mScore[MyClass.mGameMode] += score;
	}

	/// <summary>
	/// Sums the selection flags, each 0 or 1, so the result is the number of selected blocks.
	/// </summary>
	public int GetSelectedBlockNum()
	{
		int count = 0;
		for (int i = 0; i < MyClass.mRow; i++)
		{
			for (int j = 0; j < MyClass.mColume; j++)
			{
				if (this.mGameBlocks[j, i] != null)
				{
					count += this.mGameBlocks[j, i].GetComponent<Block>().mBlockSelectedState;
				}
			}
		}
		return count;
	}

	/// <summary>
	/// Adds 0.15 s for each value from value down to 1 that appears on the board, matching the pace
	/// of BlockShake. For example, starting at 5 on a board holding 5, 3, 2 and 1 adds 0.6 s. The
	/// total is added to the existing value, not reset.
	/// </summary>
	public void GetResultDelayTime(int value)
	{
		for (int i = 0; i < MyClass.mRow; i++)
		{
			for (int j = 0; j < MyClass.mColume; j++)
			{
				if (this.mGameBlocks[j, i].GetComponent<Block>().mBlockValue == value)
				{
					this.mResultDelayTime += 0.15f;
					if (value > 1)
					{
						value--;
						this.GetResultDelayTime(value);
					}
					// The return stops the scan for this value after the recursive call has
					// already handled the smaller values.
					return;
				}
			}
		}
		if (value > 1)
		{
			value--;
			this.GetResultDelayTime(value);
		}
	}

	/// <summary>
	/// Returns true only when every block is isolated, meaning no move is left. The break leaves
	/// only the inner loop, which does not change the result.
	/// </summary>
	public bool GameDefeatJudgement()
	{
		bool result = true;
		for (int i = 0; i < MyClass.mRow; i++)
		{
			for (int j = 0; j < MyClass.mColume; j++)
			{
				if (!this.mGameBlocks[j, i].GetComponent<Block>().IsIsolateBlock())
				{
					result = false;
					break;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Ends the round as a loss: it switches the music, records a best score, and clears the
	/// autosave flag so the next launch starts fresh. It counts toward the rate prompt, shakes the
	/// board, and shows the defeat screen after the shake delay.
	/// </summary>
	public void GameDefeat()
	{
		MyClass.mGameState = AllGameState.Game_Defeat;
		MyClass.Sound_AudioStop(this.mBackgroundPlayer1.GetComponent<AudioSource>());
		MyClass.Sound_AudioPlay(this.mBackgroundPlayer.GetComponent<AudioSource>(), Resources.Load<AudioClip>("audio/17"), MyClass.mSoundEnable);
		this.CleanBlockSelectedState();
		this.mBlockClickEnable = false;
		if (MyClass.mScore[MyClass.mGameMode] > MyClass.mBestScore[MyClass.mGameMode])
		{
			this.mRecordState = 1;
			MyClass.mBestScore[MyClass.mGameMode] = MyClass.mScore[MyClass.mGameMode];
			SdkToU3d.ReportScoreByGameMode(MyClass.mGameMode, MyClass.mScore[MyClass.mGameMode]);
		}
		MyClass.mAutoSaveState = 0;
		if (!SdkToU3d.GetIfRate() && MyClass.mPopRateEnableToday == 1)
		{
			MyClass.mPlayedNumerToday++;
			// The rate prompt appears at most once a day, after the target number of finished
			// rounds, and only if the player has not rated yet.
			if (MyClass.mPlayedNumerToday == MyClass.mPopRateTargetPlayedNumber)
			{
				MyClass.mPlayedNumerToday = 0;
				MyClass.mPopRateEnableToday = 0;
				SdkToU3d.PopRate();
			}
		}
		GameObject.Find("MenuCanvas").transform.SetAsLastSibling();
		this.mCurrentShakeValue = this.mCurrentMaxValue;
		this.BlockShake();
		this.GetResultDelayTime(this.mCurrentMaxValue);
		base.Invoke("DefeatInterfaceDisplay", 0.3f + this.mResultDelayTime);
	}

	/// <summary>
	/// Creates the defeat image once and reuses it; the particle effect is created again each time.
	/// </summary>
	public void DefeatInterfaceDisplay()
	{
		this.mVideoRewardEnable = false;
		SdkToU3d.ShowGameEndADs();
		UnityEngine.Object.Instantiate<GameObject>(this.mDefeatParticlePrefab, this.mDefeatParticlePrefab.transform.position, this.mDefeatParticlePrefab.transform.rotation);
		if (!this.mDefeatLoaded)
		{
			this.mDefeatImage = (UnityEngine.Object.Instantiate(Resources.Load("prefab/DefeatImage"), Vector3.zero, Quaternion.identity) as GameObject);
			this.mDefeatImage.transform.SetParent(GameObject.Find("MenuCanvas").transform, false);
			this.mDefeatLoaded = true;
		}
		this.mDefeatImage.SetActive(true);
	}

	/// <summary>
	/// Returns true once the board maximum reaches or passes the goal number.
	/// </summary>
	public bool GameWinJudgement()
	{
		bool result;
		if (this.mCurrentMaxValue < MyClass.mGoalNumber)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Same finishing steps as GameDefeat, ending with the win screen.
	/// </summary>
	public void GameWin()
	{
		MyClass.mGameState = AllGameState.Game_Win;
		MyClass.Sound_AudioStop(this.mBackgroundPlayer1.GetComponent<AudioSource>());
		MyClass.Sound_AudioPlay(this.mBackgroundPlayer.GetComponent<AudioSource>(), Resources.Load<AudioClip>("audio/17"), MyClass.mSoundEnable);
		this.CleanBlockSelectedState();
		this.mBlockClickEnable = false;
		if (MyClass.mScore[MyClass.mGameMode] > MyClass.mBestScore[MyClass.mGameMode])
		{
			this.mRecordState = 1;
			MyClass.mBestScore[MyClass.mGameMode] = MyClass.mScore[MyClass.mGameMode];
			SdkToU3d.ReportScoreByGameMode(MyClass.mGameMode, MyClass.mScore[MyClass.mGameMode]);
		}
		MyClass.mAutoSaveState = 0;
		if (!SdkToU3d.GetIfRate() && MyClass.mPopRateEnableToday == 1)
		{
			MyClass.mPlayedNumerToday++;
			if (MyClass.mPlayedNumerToday == MyClass.mPopRateTargetPlayedNumber)
			{
				MyClass.mPlayedNumerToday = 0;
				MyClass.mPopRateEnableToday = 0;
				SdkToU3d.PopRate();
			}
		}
		GameObject.Find("MenuCanvas").transform.SetAsLastSibling();
		this.mCurrentShakeValue = this.mCurrentMaxValue;
		this.BlockShake();
		this.GetResultDelayTime(this.mCurrentMaxValue);
		base.Invoke("WinInterfaceDisplay", 0.3f + this.mResultDelayTime);
	}

	public void WinInterfaceDisplay()
	{
		if (!this.mWinLoaded)
		{
			this.mWinImage = (UnityEngine.Object.Instantiate(Resources.Load("prefab/WinImage"), Vector3.zero, Quaternion.identity) as GameObject);
			this.mWinLoaded = true;
		}
		this.mWinImage.SetActive(true);
	}

	/// <summary>
	/// Pauses play and shows the secondary-goal image, which is created once and reused.
	/// </summary>
	public void SecondaryGoalCompleted()
	{
		MyClass.mGameState = AllGameState.Game_Pause;
		this.mBlockClickEnable = false;
		GameObject.Find("MenuCanvas").transform.SetAsLastSibling();
		if (!this.mElevenLoaded)
		{
			this.mElevenImage = (UnityEngine.Object.Instantiate(Resources.Load("prefab/ElevenImage"), Vector3.zero, Quaternion.identity) as GameObject);
			this.mElevenImage.transform.SetParent(GameObject.Find("MenuCanvas").transform, false);
			this.mElevenLoaded = true;
		}
		this.mElevenImage.SetActive(true);
	}

	/// <summary>
	/// Works down from mCurrentShakeValue to 1. A value present on the board waits 0.15 s before
	/// the next step, and a missing value moves on at once. The value must not exceed mGoalNumber,
	/// or the mOverBlockShaking index goes out of range.
	/// </summary>
	public void BlockShake()
	{
		if (this.mCurrentShakeValue >= 1)
		{
			this.mOverBlockShaking[this.mCurrentShakeValue] = false;
			for (int i = 0; i < MyClass.mRow; i++)
			{
				for (int j = 0; j < MyClass.mColume; j++)
				{
					if (this.mGameBlocks[j, i] != null && this.mGameBlocks[j, i].GetComponent<Block>().mBlockValue == this.mCurrentShakeValue)
					{
						this.mOverBlockShaking[this.mCurrentShakeValue] = true;
						break;
					}
				}
			}
			if (this.mOverBlockShaking[this.mCurrentShakeValue])
			{
				this.mCurrentShakeValue--;
				base.Invoke("BlockShake", 0.15f);
			}
			else
			{
				this.mCurrentShakeValue--;
				this.BlockShake();
			}
		}
	}

	/// <summary>
	/// Shows the pause image sliding down on a resumed game and blocks input until it is dismissed.
	/// The image is created once and reused.
	/// </summary>
	public void AutoSavePauseImageDown()
	{
		GameObject.Find("MenuCanvas").transform.SetAsLastSibling();
		MyClass.mSecondaryMenuClickEnable = false;
		MyClass.mGameState = AllGameState.Game_Pause;
		this.mBlockClickEnable = false;
		if (!this.mPauseLoaded)
		{
			this.mPauseImage = (UnityEngine.Object.Instantiate(Resources.Load("prefab/PauseImage"), Vector3.zero, Quaternion.identity) as GameObject);
			this.mPauseImage.transform.SetParent(GameObject.Find("MenuCanvas").transform, false);
			this.mPauseLoaded = true;
		}
		this.mPauseImage.SetActive(true);
		this.mPauseImage.GetComponent<Animator>().SetTrigger("PauseImageDown");
	}

	public void DisplayPropertyPoints()
	{
		this.mPropertyPointText.text = MyClass.mPropertyPoints.ToString();
	}

	/// <summary>
	/// Animates a swap of the two picked blocks over 0.5 s. The grid entries themselves are swapped
	/// separately by ExchangeBlockIndexOfGameBlock.
	/// </summary>
	public void ExchangeBlockPositionWithProperty()
	{
		iTween.MoveTo(this.mGameBlocks[this.mExchangeSelectedBlockIndex[0, 0], this.mExchangeSelectedBlockIndex[0, 1]], iTween.Hash(new object[]
		{
			"position",
			0.01f * this.mBlockFixedPosition[this.mExchangeSelectedBlockIndex[1, 0], this.mExchangeSelectedBlockIndex[1, 1]],
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"ExchangeBlockMoveEnd"
		}));
		iTween.MoveTo(this.mGameBlocks[this.mExchangeSelectedBlockIndex[1, 0], this.mExchangeSelectedBlockIndex[1, 1]], iTween.Hash(new object[]
		{
			"position",
			0.01f * this.mBlockFixedPosition[this.mExchangeSelectedBlockIndex[0, 0], this.mExchangeSelectedBlockIndex[0, 1]],
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.linear,
			"oncomplete",
			"ExchangeBlockMoveEnd"
		}));
	}

	/// <summary>
	/// Writes each block's new indexes first, then swaps the two grid references. The new indexes
	/// are read through the old grid positions, so they must be set before the swap.
	/// </summary>
	public void ExchangeBlockIndexOfGameBlock()
	{
		GameObject firstBlock = null;
		this.mGameBlocks[this.mExchangeSelectedBlockIndex[0, 0], this.mExchangeSelectedBlockIndex[0, 1]].GetComponent<Block>().mBlockHorizontalIndex = this.mExchangeSelectedBlockIndex[1, 0];
		this.mGameBlocks[this.mExchangeSelectedBlockIndex[0, 0], this.mExchangeSelectedBlockIndex[0, 1]].GetComponent<Block>().mBlockVerticalIndex = this.mExchangeSelectedBlockIndex[1, 1];
		this.mGameBlocks[this.mExchangeSelectedBlockIndex[1, 0], this.mExchangeSelectedBlockIndex[1, 1]].GetComponent<Block>().mBlockHorizontalIndex = this.mExchangeSelectedBlockIndex[0, 0];
		this.mGameBlocks[this.mExchangeSelectedBlockIndex[1, 0], this.mExchangeSelectedBlockIndex[1, 1]].GetComponent<Block>().mBlockVerticalIndex = this.mExchangeSelectedBlockIndex[0, 1];
		firstBlock = this.mGameBlocks[this.mExchangeSelectedBlockIndex[0, 0], this.mExchangeSelectedBlockIndex[0, 1]];
		this.mGameBlocks[this.mExchangeSelectedBlockIndex[0, 0], this.mExchangeSelectedBlockIndex[0, 1]] = this.mGameBlocks[this.mExchangeSelectedBlockIndex[1, 0], this.mExchangeSelectedBlockIndex[1, 1]];
		this.mGameBlocks[this.mExchangeSelectedBlockIndex[1, 0], this.mExchangeSelectedBlockIndex[1, 1]] = firstBlock;
	}

	/// <summary>
	/// Starts the elimination property: every block with targetValue has its Animator disabled, is
	/// flagged to zoom, and leaves the working grid. The fall and refill follow after 0.25 s.
	/// </summary>
	public void EliminationSelectedBlockZoomIn(int targetValue)
	{
		int i = 0;
		int j = 0;
		this.mBlankGameBlocks = new GameObject[MyClass.mRow, MyClass.mColume];
		for (j = MyClass.mRow - 1; j >= 0; j--)
		{
			for (i = 0; i < MyClass.mColume; i++)
			{
				if (this.mGameBlocks[i, j].GetComponent<Block>().mBlockValue == targetValue)
				{
					this.mGameBlocks[i, j].GetComponent<Animator>().enabled = false;
					this.mGameBlocks[i, j].GetComponent<Block>().mEliminationZoomIn = true;
					this.mBlankGameBlocks[i, j] = null;
				}
				else
				{
					this.mBlankGameBlocks[i, j] = this.mGameBlocks[i, j];
				}
			}
		}
		base.Invoke("EliminateAllBlocksWithTargetValue", 0.25f);
	}

	/// <summary>
	/// Applies the same gravity and refill as a normal move, but only lowers vertical indexes
	/// without changing any join flags. It ends in CandidateBlockMove, which passes on to
	/// BlockEliminateEnd.
	/// </summary>
	public void EliminateAllBlocksWithTargetValue()
	{
		int i = 0;
		int j = 0;
		int k = 0;
		this.mSelectedMoving = true;
		for (i = 0; i < MyClass.mColume; i++)
		{
			for (j = 0; j < MyClass.mRow; j++)
			{
				if (this.mBlankGameBlocks[i, j] == null)
				{
					k = j + 1;
					while (k < MyClass.mRow)
					{
						if (this.mBlankGameBlocks[i, k] != null)
						{
							this.mBlankGameBlocks[i, k].GetComponent<Block>().mBlockVerticalIndex--;
						}
						k++;
					}
				}
			}
		}
		this.mAdjustedGameBlocks = new GameObject[MyClass.mRow, MyClass.mColume];
		for (j = 0; j < MyClass.mRow; j++)
		{
			for (i = 0; i < MyClass.mColume; i++)
			{
				if (this.mBlankGameBlocks[i, j] != null)
				{
					this.mAdjustedGameBlocks[i, this.mBlankGameBlocks[i, j].GetComponent<Block>().mBlockVerticalIndex] = this.mBlankGameBlocks[i, j];
				}
			}
		}
		this.GetAdjustedMaxBlockValue();
		for (j = 0; j < MyClass.mRow; j++)
		{
			for (i = 0; i < MyClass.mColume; i++)
			{
				this.mBlankGameBlocks[i, j] = this.mAdjustedGameBlocks[i, j];
				if (this.mBlankGameBlocks[i, j] == null)
				{
					this.mBlankGameBlocks[i, j] = UnityEngine.Object.Instantiate<GameObject>(this.mBlockPrefab, this.mBlockFixedPosition[i, j] + 1200f * Vector3.up, Quaternion.identity);
					this.mBlankGameBlocks[i, j].transform.SetParent(this.mUICanvas.transform, false);
					this.mBlankGameBlocks[i, j].GetComponent<Block>().mBlockValue = this.CalculateNewBlockValue();
					this.mBlankGameBlocks[i, j].GetComponent<Block>().mBlockHorizontalIndex = i;
					this.mBlankGameBlocks[i, j].GetComponent<Block>().mBlockVerticalIndex = j;
				}
			}
		}
		this.CandidateBlockMove();
	}

	/// <summary>
	/// Starts a board shuffle triggered by a property. It allocates the snapshot arrays
	/// BlockRefresh needs, since only Refresh mode allocates them in Start, and begins lifting
	/// blocks after 0.3 s.
	/// </summary>
	public void EnterRefreshModeByRandomProperty()
	{
		this.mRefreshBlockMoveHindex = MyClass.mColume - 1;
		this.mRefreshBlockMoveVindex = MyClass.mRow - 1;
		this.mRefreshBlockMoveCount = 0;
		this.mRefreshMoving = true;
		this.mRefreshBlockRandomValue = new int[MyClass.mRow * MyClass.mColume];
		this.mRefreshBlockRandomIndex = new int[MyClass.mRow * MyClass.mColume];
		base.Invoke("RefreshBlockMove", 0.3f);
	}

	public void AchievementJudegmentByMaxValue()
	{
	}
}
