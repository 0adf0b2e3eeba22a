/*
 * Spins the logo at rotateAngleSpeed degrees per second around its first child's position, which
 * is captured once in Start. A rotateDirection of 0 uses the back axis, and any other value uses
 * the forward axis.
 */
using UnityEngine;

public class LogoImage : MonoBehaviour {
	public int rotateDirection;
	public float rotateAngleSpeed;
	private Vector3 logoPivot;
	private Vector3 logoAxis;
	// Use this for initialization
	void Start () {
		logoPivot = transform.GetChild(0).position;
		if(rotateDirection == 0)
		{
			logoAxis =  Vector3.back;
		}
		else
		{
			logoAxis =  Vector3.forward;
		}
	}
	
	// Update is called once per frame
	void Update () {
		transform.RotateAround(logoPivot,
		                       logoAxis,
		                       rotateAngleSpeed*Time.deltaTime);
	}
}
