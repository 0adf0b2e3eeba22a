using UnityEngine;
using UnityEngine.UI;
public class MaskOneImage : MonoBehaviour {
	private Image selfImage;
	// Use this for initialization
	void Start () {
		selfImage = GetComponent<Image>();
		MaskOneImagePlink();
	}

	/// <summary>
	/// Flips the image's visibility and reschedules itself, so it blinks every 0.4 seconds,
	/// starting with a flip in Start.
	/// </summary>
	private void MaskOneImagePlink()
	{
		selfImage.enabled = !(selfImage.enabled);
		Invoke("MaskOneImagePlink",0.4f);
	}
}
