using UnityEngine;
using UnityEngine.UI;

public class GuideInformationImage : MonoBehaviour {
	private Image selfImage;
	private Color tempColor;
	// Use this for initialization
	void Start () {
		selfImage = GetComponent<Image>();
		tempColor = Color.white;
	}
	
	// Update is called once per frame
	void Update () {
		// Alpha swings between 0.6 and 1.0, one full cycle every 1.6 seconds.
		tempColor.a = Mathf.PingPong(0.5f*Time.time,0.4f) + 0.6f;
		selfImage.color = tempColor;
	}
}
