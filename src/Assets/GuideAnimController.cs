/*
 * Drives the guide's timed steps through this object's Animator. GuidePanelClickActive reopens
 * panel clicks and, at steps 2 to 4, arms an auto-play flag and schedules the next step five
 * seconds later. If GuidePanel takes a click first, it clears that flag, so the delayed method
 * finds it false and does nothing. GuideEnd leaves guide mode and swaps the guide UI for the score
 * UI.
 */
using UnityEngine;

public class GuideAnimController : MonoBehaviour {
	Animator guideAnim; 
	// Use this for initialization
	void Start () {
		guideAnim = GetComponent<Animator>();
	}
	
	public void GuidePanelClickActive()
	{
		GameController.mInstance.mGuidePanelClickEnable = true;
		if(GameController.mInstance.mGuideAnimStep == 2)
		{
			GameController.mInstance.mGuideAnimAutoPlayStep3Enable = true;
			Invoke("ActiveGuideAnimStep5",5);
		}
		if(GameController.mInstance.mGuideAnimStep == 3)
		{
			GameController.mInstance.mGuideAnimAutoPlayStep4Enable = true;
			Invoke("ActiveGuideAnimStep6",5);
		}
		if(GameController.mInstance.mGuideAnimStep == 4)
		{
			GameController.mInstance.mGuideAnimAutoPlayStep5Enable = true;
			Invoke("ActiveGuideAnimStep7",5);
		}
		
	}
	
	public void GuideEnd()
	{
		MyClass.mIsGuiding = false;
		GameController.mInstance.mClockImage.SetActive(false);
		GameController.mInstance.mFlashInterfaceImage.SetActive(false);
		GameController.mInstance.mTextInformationImage.SetActive(true);
		GameController.mInstance.mGuideInformationImage.SetActive(false);
		GameController.mInstance.mScoreText.SetActive(true);
	}
	
	/// <summary>
	/// Example: at step 2 with no click for five seconds, this sets the step to 3 and fires the
	/// same trigger name GuidePanel fires at step 3.
	/// </summary>
	public void ActiveGuideAnimStep5()
	{
		if(GameController.mInstance.mGuideAnimAutoPlayStep3Enable)
		{
			GameController.mInstance.mGuideAnimStep = 3;
			guideAnim.SetTrigger("GuideAnimStep5");
		}
	}
	public void ActiveGuideAnimStep6()
	{
		if(GameController.mInstance.mGuideAnimAutoPlayStep4Enable)
		{
			GameController.mInstance.mGuideAnimStep = 4;
			guideAnim.SetTrigger("GuideAnimStep6");
		}
	}
	public void ActiveGuideAnimStep7()
	{
		if(GameController.mInstance.mGuideAnimAutoPlayStep5Enable)
		{
			GameController.mInstance.mGuideAnimStep = 5;
			guideAnim.SetTrigger("GuideAnimStep7");
		}
	}
	
}
