// Stand-in for Unity's UI (UnityEngine.UI): Image, Text, Button and Mask, with the members that the
// game's scripts and the console host call. A Button's click calls a method of a script, as the
// click that a scene sets up in Unity's editor does.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite;
		public Color color = Color.white;
		public float fillAmount = 1;
	}

	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Mask : Behaviour
	{
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
		public MonoBehaviour target;
		public string method;

		// The click that the host fires: only an active, enabled and interactable button answers.
		public void Press()
		{
			if (interactable && enabled && gameObject.activeInHierarchy)
			{
				target.Call(method);
			}
		}
	}
}
