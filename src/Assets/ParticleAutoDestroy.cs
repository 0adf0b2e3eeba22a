using UnityEngine;

public class ParticleAutoDestroy : MonoBehaviour {
	private float lifeTimer;
	public float totalLife;
	// Use this for initialization
	void Start () {
		lifeTimer = 0;
	}
	
	// Update is called once per frame
	void Update () {
		lifeTimer+= Time.deltaTime;
		// A totalLife of zero or less destroys the object on its first Update.
		if(lifeTimer >= totalLife)
		{
			Destroy(this.gameObject);
		}
	}
}
