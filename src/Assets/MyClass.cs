/*
 * Holds static game state shared across scenes, plus audio and random-order helpers. The sprite
 * and fragment arrays load from Resources when the class is first used. The four-entry score
 * arrays are indexed by mGameMode, mModeLockState uses 1 for unlocked, and mPropertyCost is
 * indexed by a button's propertyIndex.
 */
using UnityEngine;

public class MyClass{
	public static Sprite[] mBlockSpriteResources = Resources.LoadAll<Sprite>("sprite");
	public static GameObject[] mFragementResources = Resources.LoadAll<GameObject>("fragement");
	public static int 	mRow = 5;
	public static int 	mColume = 5;
	public static int[] mScore = {0,0,0,0};
	public static int[] mBestScore = {0,0,0,0};
	public static int 	mGoalNumber = 15;
	public static int 	mSecondaryGoalNumer = 11;
	public static int 	mPropertyPoints = 0;
	public static int[] mModeLockState = {1,0,0,0};
	public static int[] mModeUnlockProperyPionts = {0,5,5,5};
	public static int[] mPropertyCost = {5,5,5};
	public static AllGameState  mGameState = AllGameState.Game_Load;
	public static int 	mGameMode = (int)AllGameMode.Game_Nomal;
	public static bool	mIsGuiding = false;
	public static int 	mAutoSaveState = 0;
	public static int	mFirstPlay = 1;
	public static int	mFirstRateFromPropertyInterface = 1;
	
	
	public static bool	mTalkingdataIninted = false;
	public static bool	mADIninted = false;
	

	public static bool	mMusicLoaded = false;
	public static bool 	mSoundEnable = true;
	public static bool 	mMusicEnable = false;
	
	/// <summary>
	/// This gate is shared by menu and dialog buttons. Most of them close it on click, so a second
	/// click is ignored until the gate is reopened.
	/// </summary>
	public static bool	mSecondaryMenuClickEnable = false;
	
	public static int	mPlayedNumerToday = 0;
	public static int	mShareNumerToday = 0;
	public static int	mPopRateTargetPlayedNumber = 5;
	public static int	mValidTargetShareNumber = 3;
	public static int	mPopRateEnableToday = 0;
	public static int	mLastPlayYear = 0;
	public static int	mLastPlayMonth = 0;
	public static int	mLastPlayDay = 0;
	public static int	mFirstPlayYear = 0;
	public static int	mFirstPlayMonth = 0;
	public static int	mFirstPlayDay = 0;
	public static int	mIapDiscountEnable = 1;

	public static void	Test()
	{
		AutoCreateRubbish.AutoGBCodeBSFSWDD();
	}
	
	//声音播放
	public static void Sound_AudioPlay( AudioSource audio_source, bool enable )  //背景音乐使用
	{
		// Music overload: true plays and false pauses, so playback later resumes from the same
		// point. A null source does nothing.
		if (audio_source!=null)
		{
			if (enable == true)
			{
				audio_source.Play ();
			} 
			else
			{
				audio_source.Pause ();
			}
		}
	}
	
	/// <summary>
	/// Effect overload: it plays the clip once over whatever the source is already playing, and
	/// does nothing when disabled or when the source is null.
	/// </summary>
	public static void Sound_AudioPlay( AudioSource audio_source, AudioClip audio_clip, bool enabled )  //音效使用
	{
		if (audio_source!=null)
		{			
			if (enabled == true)
			{
				audio_source.PlayOneShot(audio_clip);
			}
		}
	}
	
	
	//声音停止
	public static void Sound_AudioStop(AudioSource audio_source )  
	{
		if (audio_source!=null)
		{
			audio_source.Stop ();			
		}
	}
	
	//生成0~n的随机数组
	public static int[] CreatRandomArray_Zore_To_N (int m)
	{
		// Builds a random permutation of 0 to m-1. Each pass picks rand among the m-i unused
		// indices and takes the rand-th unused one. Example with m=3: rand 1 picks 1, then rand 1
		// among {0,2} picks 2, then 0 remains, giving {1,2,0}. An m of 0 returns an empty array.
		int[] arr1 = new int [m];
		int[] arr2 = new int [m];//随即数组
		for (int i=0; i<m; i++)
		{
			int rand = Random.Range (0, m-i);
			int j = -1;
			for (int k=0; k<m; k++)
			{
				if (arr1[k] == 0)
				{
					j++;
				}
				//找到一个在arr1中 的0点
				if (j == rand)
				{
					arr2[i] = k;
					arr1[k] = 1;
					break;
				}	
			}
		}	
		return arr2;
	}
}
