using UnityEngine;
using UnityEngine.UI;

public class GoalNumImage : MonoBehaviour {
	private Image selfImage;
	// Use this for initialization
	void Start () {
		selfImage = GetComponent<Image>();
	}
	
	// Update is called once per frame
	void Update () {
		// Index must stay within mBlockSpriteResources; read every frame so goal changes show at
		// once.
		selfImage.sprite = MyClass.mBlockSpriteResources[GameController.mInstance.mRealtimeSecondaryGoalNumer];
	}
}
