/*
 * Fades its Image in and out once over two seconds, then hides itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class RefreshInformationImage : MonoBehaviour 
{
	private float lifeTimer;
	private Color tempColor;
	private Image selfImage;

	private void Start() 
	{
		selfImage = GetComponent<Image>();
		lifeTimer = 0f;
		tempColor = Color.white;
	}

	private void Update() 
	{
		lifeTimer += Time.deltaTime;
		tempColor.a = Mathf.PingPong(lifeTimer, 1f);
		selfImage.color = tempColor;
		
		if(lifeTimer >= 2f)
		{
			// Resetting here, not only in Start, lets the fade replay when the object is enabled
			// again.
			lifeTimer = 0f;
			gameObject.SetActive(false);
		}
	}
}
