/*
 * Shows child 0 when mIapDiscountEnable is 1 and child 1 for any other value, hiding the other
 * one. The object needs at least two children.
 */
using UnityEngine;
using UnityEngine.UI;

public class PropertyBackground : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if(MyClass.mIapDiscountEnable == 1)
		{
		transform.GetChild(0).gameObject.SetActive(true);
		transform.GetChild(1).gameObject.SetActive(false);
		}else{
		transform.GetChild(0).gameObject.SetActive(false);
		transform.GetChild(1).gameObject.SetActive(true);
		}
	}
}
