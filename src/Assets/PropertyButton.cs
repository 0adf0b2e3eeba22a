/*
 * Shows one of two child button images according to whether the player can afford the property.
 * Both children become non-interactive while a property is in use.
 */
using UnityEngine;
using UnityEngine.UI;

public class PropertyButton : MonoBehaviour {
	private GameObject childButton0;
	private GameObject childButton1;
	public int propertyIndex;
	// Use this for initialization
	void Start () {
		childButton0 = transform.GetChild(0).gameObject;
		childButton1 = transform.GetChild(1).gameObject;
		RefreshPropertyButtonActiveState();
		RefreshPropertyButtonInteractiveState();
	}
	
	public void RefreshPropertyButtonActiveState()
	{
			// Example: at 5 points and a cost of 5, child 0's image shows; at 4 points, child 1's
			// image shows.
			if(MyClass.mPropertyPoints >= MyClass.mPropertyCost[propertyIndex])
		{
			childButton0.GetComponent<Image>().enabled = true;
			childButton1.GetComponent<Image>().enabled = false;
		}
		else
		{
			childButton0.GetComponent<Image>().enabled = false;
			childButton1.GetComponent<Image>().enabled = true;
		}
	}
	public void RefreshPropertyButtonInteractiveState()
	{
		// A value of -1 means no property is in use, and only then are both children interactive.
		bool temp = GameController.mInstance.mPropertyIndexInUse == -1;
		childButton0.GetComponent<Button>().interactable = temp;
		childButton1.GetComponent<Button>().interactable = temp;
	}
}
