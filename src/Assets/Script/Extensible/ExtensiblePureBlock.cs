/*
 * Slides a coloured strip out of its parent tile and back. State 1 moves the local coordinate
 * toward 70 for up and right or -70 for down and left, at moveSpeed per second. State 2 returns it
 * to 0, and reaching the limit sets the state back to 0.
 */
using UnityEngine;

public class ExtensiblePureBlock : MonoBehaviour {
	public int moveDirection;//0上、1下、2左、3右
	public float moveSpeed;
	public int extendState;//0不移动，1为往正向延伸，2为往反向收缩
	private float realtimeCoordinate;//每一帧实时坐标

	void Start () {
		PureBlockRefreshColor();
	}
	void Update () {
		if(extendState==1){
			if(moveDirection<2){//上物移动
				realtimeCoordinate=transform.localPosition.y;
			}else{//左右物块
				realtimeCoordinate=transform.localPosition.x;
			}
			// Up (0) and right (3) extend toward +70, down (1) and left (2) toward -70; at
			// moveSpeed 350 a full slide takes 0.2 s.
			if(moveDirection==0||moveDirection==3){
				realtimeCoordinate+=moveSpeed*Time.deltaTime;
				if(realtimeCoordinate>=70){
					realtimeCoordinate=70;
					extendState=0;
				}
			}else{
				realtimeCoordinate-=moveSpeed*Time.deltaTime;
				if(realtimeCoordinate<=-70){
					realtimeCoordinate=-70;
					extendState=0;
				}
			}
			if(moveDirection<2){//上物移动
				// The axis not in use is forced to 0 on each write.
				transform.localPosition=new Vector3(0,realtimeCoordinate,transform.localPosition.z);
			}else{//左右物块
				transform.localPosition=new Vector3(realtimeCoordinate,0,transform.localPosition.z);
			}
		}
		
		if(extendState==2){
			if(moveDirection<2){//上物移动
				realtimeCoordinate=transform.localPosition.y;
			}else{//左右物块
				realtimeCoordinate=transform.localPosition.x;
			}
			if(moveDirection==0||moveDirection==3){
				realtimeCoordinate-=moveSpeed*Time.deltaTime;
				if(realtimeCoordinate<=0){
					realtimeCoordinate=0;
					extendState=0;
				}
			}else{
				realtimeCoordinate+=moveSpeed*Time.deltaTime;
				if(realtimeCoordinate>=0){
					realtimeCoordinate=0;
					extendState=0;
				}
			}
			if(moveDirection<2){//上物移动
				transform.localPosition=new Vector3(0,realtimeCoordinate,transform.localPosition.z);
			}else{//左右物块
				transform.localPosition=new Vector3(realtimeCoordinate,0,transform.localPosition.z);
			}
		}
	}
	public void PureBlockRefreshColor(){
		// The parent must carry a Block. The colour array is indexed by the value itself, not
		// value-1 as for sprites.
		GetComponent<SpriteRenderer>().color=GameController.mInstance.mBlockColor[transform.parent.GetComponent<Block>().mBlockValue];
	}
}
