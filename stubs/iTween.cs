// Stand-in for iTween, the outside Unity tweening plug-in: MoveTo moves an object in a straight line
// to a world position over the given time, then sends "oncomplete" to the moved object.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear
	}

	Vector3 from;
	Vector3 to;
	float duration;
	float elapsed;
	string oncomplete;

	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.from = target.transform.position;
		tween.to = (Vector3)args["position"];
		tween.duration = (float)args["time"];
		tween.oncomplete = args["oncomplete"] as string;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float done = duration <= elapsed ? 1 : elapsed / duration;
		transform.position = from + done * (to - from);
		if (done >= 1)
		{
			Destroy(this);
			if (oncomplete != null)
			{
				gameObject.SendMessage(oncomplete);
			}
		}
	}
}
