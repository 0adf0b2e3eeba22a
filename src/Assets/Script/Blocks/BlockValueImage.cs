/*
 * Shows the sprite for GameController's current maximum value, refreshed every frame; value 1 maps
 * to the first sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class BlockValueImage : MonoBehaviour {
	private Image selfImage;
	void Start () {
		selfImage=GetComponent<Image>();
	}
	void Update () {
		selfImage.sprite=MyClass.mBlockSpriteResources[GameController.mInstance.mCurrentMaxValue-1];
	}
}
