/*
 * Advances the guide by one step per accepted click, using the Animator on MenuCanvas. Each click
 * bumps the shared step counter and closes the panel gate.
 */
using UnityEngine;

public class GuidePanel : MonoBehaviour {
	Animator guideAnim;
	// Use this for initialization
	void Start () {
		guideAnim = GameObject.Find("MenuCanvas").GetComponent<Animator>();
	}
	
	public void GuidePanelClick()
	{
		if(GameController.mInstance.mGuidePanelClickEnable)
		{
			GameController.mInstance.mGuideAnimStep ++;
			GameController.mInstance.mGuidePanelClickEnable = false;
			// Only one branch runs per click, since the step changes once before the checks. Steps
			// 1 and 2 click the block at grid index [1,1] for the player. Steps 3 to 5 clear the
			// matching auto-play flag, so the delayed call in GuideAnimController skips its
			// trigger.
			if(GameController.mInstance.mGuideAnimStep == 1)
			{
				GameController.mInstance.mGameBlocks[1,1].GetComponent<Block>().BlockClick();
				guideAnim.SetTrigger("GuideAnimStep2");
			}
			if(GameController.mInstance.mGuideAnimStep == 2)
			{
				GameController.mInstance.mGameBlocks[1,1].GetComponent<Block>().BlockClick();
				guideAnim.SetTrigger("GuideAnimStep4");
			}
			if(GameController.mInstance.mGuideAnimStep == 3)
			{
				GameController.mInstance.mGuideAnimAutoPlayStep3Enable = false;
				guideAnim.SetTrigger("GuideAnimStep5");
			}
			if(GameController.mInstance.mGuideAnimStep == 4)
			{
				GameController.mInstance.mGuideAnimAutoPlayStep4Enable = false;
				guideAnim.SetTrigger("GuideAnimStep6");
			}
			if(GameController.mInstance.mGuideAnimStep == 5)
			{
				GameController.mInstance.mGuideAnimAutoPlayStep5Enable = false;
				guideAnim.SetTrigger("GuideAnimStep7");
			}
		}
	}
}
