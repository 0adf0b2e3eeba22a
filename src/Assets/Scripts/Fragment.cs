/*
 * Moves and spins its object every frame, destroying it once twenty seconds of frame time have
 * accumulated.
 */
using UnityEngine;

public class Fragment: MonoBehaviour
{
	public Vector3 translateDirection;
	public float translateSpeed;
	public float rotateSpeed;
	float currentTime;

	void Start()
	{
		currentTime = 0;
	}

	void Update()
	{
		currentTime += Time.deltaTime;
		// Translate defaults to local space, so the ongoing spin keeps turning this direction and
		// the path curves.
		transform.Translate(translateDirection * translateSpeed * Time.deltaTime);

		transform.Rotate(Vector3.forward * rotateSpeed * Time.deltaTime);

		if (currentTime >= 20)
		{
			Destroy(this.gameObject);
		}

	}


}
