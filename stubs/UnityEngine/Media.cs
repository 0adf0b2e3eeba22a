// Stand-in for the Unity engine's art, sound and animation: Sprite, AudioClip, AudioSource, Animator
// and SpriteRenderer. Art and sound are blank placeholders; a sound prints a line as it plays.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Sprite : Object
	{
		public Sprite(string name)
		{
			this.name = name;
		}
	}

	public class AudioClip : Object
	{
		public AudioClip(string name)
		{
			this.name = name;
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Debug.Log(gameObject.name + " plays " + clip?.name);
		}

		public void Pause()
		{
			isPlaying = false;
			Debug.Log(gameObject.name + " pauses " + clip?.name);
		}

		public void Stop()
		{
			isPlaying = false;
			Debug.Log(gameObject.name + " stops " + clip?.name);
		}

		public void PlayOneShot(AudioClip sound)
		{
			Debug.Log(gameObject.name + " plays sound " + sound?.name);
		}
	}

	// A named clip: when it ends, the objects it shows are shown and its events are sent to the Animator's object.
	public class AnimationClip : Object
	{
		public readonly string[] events;
		public GameObject[] shows = new GameObject[0];

		public AnimationClip(string name, params string[] events)
		{
			this.name = name;
			this.events = events;
		}
	}

	public class Animator : Behaviour
	{
		public const float clipLength = 0.5f;
		readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();
		Dictionary<string, bool> bools = new Dictionary<string, bool>();
		int take;

		// The clip that plays each time the object is shown.
		public string entry;

		public void AddClip(AnimationClip clip)
		{
			clips[clip.name] = clip;
		}

		public void SetTrigger(string name)
		{
			if (clips.TryGetValue(name, out AnimationClip clip))
			{
				int mine = ++take;
				Engine.Schedule(clipLength, this, () => End(clip, mine));
			}
		}

		void End(AnimationClip clip, int mine)
		{
			if (mine != take || !enabled || !gameObject.activeInHierarchy)
			{
				return;
			}
			foreach (GameObject shown in clip.shows)
			{
				shown.SetActive(true);
			}
			foreach (string message in clip.events)
			{
				gameObject.SendMessage(message);
			}
		}

		public void SetBool(string name, bool value)
		{
			bools[name] = value;
		}

		public bool GetBool(string name)
		{
			return bools.TryGetValue(name, out bool value) && value;
		}

		internal override void Message(string method)
		{
			if (method == "OnEnable" && entry != null)
			{
				SetTrigger(entry);
			}
			if (method == "OnDisable")
			{
				take++;
			}
		}

		internal override Component Copy()
		{
			var copy = (Animator)base.Copy();
			copy.bools = new Dictionary<string, bool>(bools);
			copy.take = 0;
			return copy;
		}
	}

	public class SpriteRenderer : Component
	{
		public Color color = Color.white;
	}
}
