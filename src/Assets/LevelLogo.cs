using UnityEngine;
using UnityEngine.UI;

public class LevelLogo : MonoBehaviour {
	public Sprite[] LogoSprites;
	private Image selfImage;
	// Use this for initialization
	void Start () {
		selfImage =GetComponent<Image>();
	}
	
	// Update is called once per frame
	void Update () {
		// Two sprites per mode, picked by record state 0 or 1; mode 2 with state 1 gives index 5.
		selfImage.sprite = LogoSprites[2*MyClass.mGameMode + GameController.mInstance.mRecordState];
	}
}
