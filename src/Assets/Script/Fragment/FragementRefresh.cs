/*
 * Every 0.6 s spawns one of fragment prefabs 0 to 3 at a random x from -3.75 to 3.75 and y -6.67.
 * Each gets a direction 60° to 120° from the x axis, speed 0.8 to 1.2 and an integer spin of 45 to
 * 89. It is parented to BackgroundImage.
 */
using UnityEngine;

public class FragementRefresh : MonoBehaviour {
	private float tempFloat;
	private GameObject tempFragement;
	private float refreshTimer;

	void Start () {
		refreshTimer=0;
	}
	void Update () {
		refreshTimer+=Time.deltaTime;
		if(refreshTimer>=0.6f){
			refreshTimer=0;
			// The integer Random.Range excludes its upper bound, so only indices 0 to 3 are
			// chosen.
			tempFragement=Instantiate(MyClass.mFragementResources[Random.Range(0,4)],new Vector3(Random.Range(-3.75f,3.75f),-6.67f,2),Quaternion.identity) as GameObject;
			tempFloat=Random.Range(60f,120f);
			tempFragement.GetComponent<Fragment>().translateDirection=new Vector3(Mathf.Cos(tempFloat*Mathf.PI/180),Mathf.Sin (tempFloat*Mathf.PI/180),0);
			tempFragement.GetComponent<Fragment>().translateSpeed=Random.Range(0.8f,1.2f);
			tempFragement.GetComponent<Fragment>().rotateSpeed=Random.Range(45,90);
			tempFragement.transform.SetParent(GameObject.Find("BackgroundImage").transform);
		}
	}
}
