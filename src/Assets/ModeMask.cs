using UnityEngine;
using UnityEngine.UI;
public class ModeMask : MonoBehaviour {
	private Mask modeMask;
	// Use this for initialization
	void Start () {
		modeMask = GetComponent<Mask>();
	}
	
	// Update is called once per frame
	void Update () {
		// Switching off and on each frame makes the mask rebuild every frame.
		modeMask.enabled = false;
		modeMask.enabled = true;
	}
}
