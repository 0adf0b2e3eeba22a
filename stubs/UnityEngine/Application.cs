// Stand-in for the Unity engine's Application, PlayerPrefs, Resources and Debug: the members that the
// game's scripts and the console host call. PlayerPrefs are kept in a file outside the project.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Application
	{
		public static int targetFrameRate;

		// The scene is swapped at the end of the frame.
		public static void LoadLevel(string name)
		{
			Engine.nextScene = name;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("opens " + url);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class PlayerPrefs
	{
		// Tests point this at a file of their own.
		public static string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Get11", "playerprefs.txt");
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values()
		{
			if (values == null)
			{
				values = new Dictionary<string, string>();
				if (File.Exists(path))
				{
					foreach (string line in File.ReadAllLines(path))
					{
						int tab = line.IndexOf('\t');
						values[line.Substring(0, tab)] = line.Substring(tab + 1);
					}
				}
			}
			return values;
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Values().TryGetValue(key, out string value) && value.StartsWith("i") ? int.Parse(value.Substring(1), CultureInfo.InvariantCulture) : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Values()[key] = "i" + value.ToString(CultureInfo.InvariantCulture);
		}

		public static float GetFloat(string key, float defaultValue = 0)
		{
			return Values().TryGetValue(key, out string value) && value.StartsWith("f") ? float.Parse(value.Substring(1), CultureInfo.InvariantCulture) : defaultValue;
		}

		public static void SetFloat(string key, float value)
		{
			Values()[key] = "f" + value.ToString("R", CultureInfo.InvariantCulture);
		}

		// Writes the prefs to their file; the next read takes them from there again.
		public static void Save()
		{
			if (values != null)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
				File.WriteAllLines(path, values.Select(pair => pair.Key + "\t" + pair.Value));
				values = null;
			}
		}
	}

	// Over the assets that the host registers.
	public static class Resources
	{
		static readonly List<KeyValuePair<string, Object>> assets = new List<KeyValuePair<string, Object>>();

		public static void Register(string path, Object asset)
		{
			assets.RemoveAll(pair => pair.Key == path);
			assets.Add(new KeyValuePair<string, Object>(path, asset));
		}

		public static Object Load(string path)
		{
			return assets.FirstOrDefault(pair => pair.Key == path).Value;
		}

		public static T Load<T>(string path) where T : Object
		{
			return Load(path) as T;
		}

		public static T[] LoadAll<T>(string path) where T : Object
		{
			return assets.Where(pair => pair.Key.StartsWith(path + "/")).Select(pair => pair.Value).OfType<T>().ToArray();
		}

		public static void UnloadUnusedAssets()
		{
		}
	}
}
