using UnityEngine;

public class BackGroundPlayer : MonoBehaviour {
	// Use this for initialization
	void Start ()
    {
        // Keeps this root object across scene loads so GameObject.Find("BackGroundPlayer") still
        // finds its AudioSource.
        DontDestroyOnLoad(this.gameObject);
	}
}
