/*
 * Every three seconds, copies game progress and settings from MyClass and GameController into
 * PlayerPrefs. Scores, mode, auto-save state, the block grid and the timed-mode clocks are skipped
 * while guiding. Sound and music flags, property points, the daily counters and today's date are
 * written every time.
 */
using UnityEngine;

public class SaveController : MonoBehaviour 
{
	private float saveTimer;
	
	void Start () 
	{
		// Starting at 3 makes the first Update save at once instead of after three seconds.
		saveTimer = 3f;
	}
	
	void Update () 
	{
		saveTimer += Time.deltaTime;
		
		if(saveTimer >= 3f)
		{
			saveTimer = 0f;
			
			if(!MyClass.mIsGuiding)
			{
				//最好分数
				for(int n = 0; n < MyClass.mBestScore.Length; n++)
				{
					PlayerPrefs.SetInt("bestScore" + n, MyClass.mBestScore[n]);
					//游戏分数
					PlayerPrefs.SetInt("score" + n, MyClass.mScore[n]);
				}
				
				//保存游戏模式 和 自动保存状态
				PlayerPrefs.SetInt("autoSaveState", MyClass.mAutoSaveState);
				PlayerPrefs.SetInt("gameMode", MyClass.mGameMode);
				
				//保存单词方格值
				for(int i = 0; i < MyClass.mRow; i++)
				{
					for(int j = 0; j <MyClass.mColume; j++)
					{
						// Keys put the column first, so column 2, row 5 is stored as
						// "autoSaveBlockValue2-5"; the array is indexed the same [column, row]
						// way.
						PlayerPrefs.SetInt("autoSaveBlockValue"+ j + "-" + i, GameController.mInstance.mAutoSaveBlockValue[j, i]);		
					}
				}
				
				//记录游戏时间，此时状态为游戏中，有效
				if(MyClass.mGameMode == (int)AllGameMode.Game_Arcade)
				{
					// Only the clock of the current timed mode is written; the other keeps its
					// last saved value.
					PlayerPrefs.SetFloat("arcadeTotalTime", GameController.mInstance.mArcadeTotalTime);
				}
				if(MyClass.mGameMode == (int)AllGameMode.Game_Flash)
				{
					PlayerPrefs.SetFloat("flashTotalTime", GameController.mInstance.mFlashTotalTime);
				}
			}
			
			//保存音量设置
			if(MyClass.mSoundEnable)
		    {
		        // PlayerPrefs has no bool type, so the flags are stored as 1 or 0.
		        PlayerPrefs.SetInt("soundEnable", 1);
		    }
		    else
		    {
		        PlayerPrefs.SetInt("soundEnable", 0);
		    }
		    
			if(MyClass.mMusicEnable)
		    {
		        PlayerPrefs.SetInt("musicEnable", 1);
		    }
		    else
		    {
		        PlayerPrefs.SetInt("musicEnable", 0);
		    }
		    
		    //保存是否第一次登录游戏
			PlayerPrefs.SetInt("firstPlay", MyClass.mFirstPlay);
			
			//拥有行为点数
			PlayerPrefs.SetInt("propertyPoints", MyClass.mPropertyPoints);	

			//是否第一次评分获取点数
			PlayerPrefs.SetInt("firstRate", MyClass.mFirstRateFromPropertyInterface);

			//每天一记录游戏次数，每天记录一次
			PlayerPrefs.SetInt("playedNumerToday", MyClass.mPlayedNumerToday);
			
			//每天分享次数
			PlayerPrefs.SetInt("shareNumerToday", MyClass.mShareNumerToday);

			//每天评分弹窗开关 0为关 1为开
			PlayerPrefs.SetInt("popRateEnableToday", MyClass.mPopRateEnableToday);
			
			//记录
			PlayerPrefs.SetInt("lastPlayYear", System.DateTime.Today.Year);
			PlayerPrefs.SetInt("lastPlayMonth",  System.DateTime.Today.Month);
			PlayerPrefs.SetInt("lastPlayDay", System.DateTime.Today.Day);
		}
	}
}
