/*
 * Floats the text around its start position. X ping-pongs within ±0.3 on an 8-second cycle, and y
 * ping-pongs within ±0.5 on a 4-second cycle.
 */
using UnityEngine;

public class LogoTextImage : MonoBehaviour {
	private Vector3 originalPosition;
	private float timer;
	private float tempX;
	private float tempY;
	// Use this for initialization
	void Start () {
		originalPosition = transform.position;
		timer = 0;
	}
	
	// Update is called once per frame

	void Update () {
		tempX = Mathf.PingPong(0.15f*timer,0.6f) + originalPosition.x - 0.3f;
		tempY = Mathf.PingPong(0.5f*timer,1.0f) + originalPosition.y - 0.5f;
		transform.position = new Vector3(tempX,tempY,originalPosition.z);
		timer += Time.deltaTime;
	}
}
