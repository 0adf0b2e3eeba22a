using UnityEngine;
using UnityEngine.UI;

public class LightImage : MonoBehaviour {
	private Image selfImage;
	// Use this for initialization
	void Start () {
		selfImage = GetComponent<Image>();
	}
	
	// Update is called once per frame
	void Update () {
		// 60 degrees per second regardless of frame rate.
		transform.Rotate(Vector3.forward * 60 * Time.deltaTime);
		// Shown only on a new record or when the goal number is reached.
		if(GameController.mInstance.mRecordState == 1||
			GameController.mInstance.mCurrentMaxValue == MyClass.mGoalNumber)
		{
			selfImage.enabled = true;
		}
		else
		{
			selfImage.enabled = false;
		}
	}
}
