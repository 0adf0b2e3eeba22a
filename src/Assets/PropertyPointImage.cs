using UnityEngine;

public class PropertyPointImage : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// X scale swings between 0.9 and 1.1 on a 2 s cycle.
		transform.localScale = 
			new Vector3(Mathf.PingPong(0.2f*Time.time,0.2f)+0.9f,
			            1,
			            1
		            );
	}
}
