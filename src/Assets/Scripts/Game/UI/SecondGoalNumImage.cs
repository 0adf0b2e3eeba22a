/*
 * Each frame shows the block sprite for the live secondary goal number; the number is one-based,
 * so 3 picks sprite index 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class SecondGoalNumImage : MonoBehaviour 
{
	private Image selfImage;

	void Start () 
	{
		selfImage = GetComponent<Image>();
	}
	
	void Update () 
	{
		selfImage.sprite = MyClass.mBlockSpriteResources[GameController.mInstance.mRealtimeSecondaryGoalNumer - 1];
	}
}
