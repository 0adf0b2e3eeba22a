/*
 * Moves along its own right axis at moveSpeed units per second in world space and destroys itself
 * after lifeTime seconds.
 */
using UnityEngine;

public class SmallBlock : MonoBehaviour 
{
	public float lifeTime;
	public float moveSpeed;
	
	private float timer;

	void Start () 
	{
		timer = 0f;
	}
	
	void Update () 
	{
		transform.Translate(moveSpeed * transform.right * Time.deltaTime, Space.World);
		
		timer += Time.deltaTime;
		
		if(timer >= lifeTime)
		{
			timer = 0f;
			Destroy(gameObject);		
		}
	}
}
