/*
 * Shows the score for the current game mode, rereading MyClass.mScore every frame so it never lags
 * behind.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreText : MonoBehaviour 
{
	private Text selfText;

	private void Start() 
	{
		selfText = GetComponent<Text>();
	}
	
	private void Update() 
	{
		selfText.text = MyClass.mScore[MyClass.mGameMode].ToString();
	}
}
