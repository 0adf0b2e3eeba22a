// The game's start: a console program that does Unity's part. It registers the placeholder resources,
// builds the scenes (Scenes.cs), loads the Load scene and reads commands, one a line, turning taps and
// clicks into the scripts' handlers; after each command one second of game time passes and the
// screen is printed as text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main()
	{
		Start();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			if (!Command(line))
			{
				return;
			}
		}
		Command("quit");
	}

	public static void Start()
	{
		Scenes.Register();
		Engine.Start("Load");
		Pass();
	}

	// Runs one command; false once the game has closed.
	public static bool Command(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 1 && words[0] == "quit")
		{
			Engine.Quit();
			return false;
		}
		bool done;
		if (words.Length == 3 && words[0] == "tap" && int.TryParse(words[1], out int column) && int.TryParse(words[2], out int row))
		{
			done = Tap(column, row);
		}
		else if (words.Length == 2 && words[0] == "click")
		{
			done = Click(words[1]);
		}
		else if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds) && seconds >= 0)
		{
			Engine.Run(seconds);
			done = true;
		}
		else
		{
			Console.WriteLine("unknown command: " + line.Trim());
			done = false;
		}
		if (done)
		{
			Pass();
		}
		return true;
	}

	// A finger on the block at column, row (row 0 at the bottom): pointer down, up, click.
	static bool Tap(int column, int row)
	{
		GameController game = UnityEngine.Object.FindObjectOfType<GameController>();
		GameObject block = game == null || game.mGameBlocks == null || column < 0 || row < 0 || column >= MyClass.mColume || row >= MyClass.mRow ? null : game.mGameBlocks[column, row];
		if (block == null)
		{
			Console.WriteLine("no block at " + column + " " + row);
			return false;
		}
		Block script = block.GetComponent<Block>();
		script.BlockClickDown();
		script.BlockClickUp();
		script.BlockClick();
		return true;
	}

	// A finger on the active button of that name; one that isn't interactable, or whose own Image is hidden, doesn't answer.
	static bool Click(string name)
	{
		Button button = GameObject.Find(name)?.GetComponent<Button>();
		Image image = button?.GetComponent<Image>();
		if (button == null || !button.interactable || (image != null && !image.enabled))
		{
			Console.WriteLine(name + " is not on screen to click");
			return false;
		}
		button.Press();
		return true;
	}

	static void Pass()
	{
		Engine.Run(1);
		Console.Write(Screen());
	}

	// The scene, mode, state, scores and points; in a game the board, top row first; then the texts,
	// pictures and popups, and buttons on screen.
	static string Screen()
	{
		int mode = MyClass.mGameMode;
		var screen = new StringBuilder();
		screen.AppendLine("== " + Engine.scene + " | mode " + mode + " | " + MyClass.mGameState + " | score " + MyClass.mScore[mode] + " | best " + MyClass.mBestScore[mode] + " | points " + MyClass.mPropertyPoints);
		GameController game = UnityEngine.Object.FindObjectOfType<GameController>();
		for (int row = MyClass.mRow - 1; game != null && game.mGameBlocks != null && row >= 0; row--)
		{
			for (int column = 0; column < MyClass.mColume; column++)
			{
				GameObject block = game.mGameBlocks[column, row];
				screen.Append(block == null ? "  ." : block.GetComponent<Block>().mBlockValue.ToString().PadLeft(3));
			}
			screen.AppendLine();
		}
		var texts = new List<string>();
		var shown = new List<string>();
		var buttons = new List<string>();
		foreach (GameObject root in Engine.Roots)
		{
			Look(root, texts, shown, buttons);
		}
		screen.AppendLine("texts: " + string.Join(", ", texts));
		screen.AppendLine("shown: " + string.Join(", ", shown));
		screen.AppendLine("buttons: " + string.Join(", ", buttons));
		return screen.ToString();
	}

	static void Look(GameObject node, List<string> texts, List<string> shown, List<string> buttons)
	{
		if (!node.activeSelf || node.GetComponent<Block>() != null || node.GetComponent<Fragment>() != null)
		{
			return;
		}
		string name = node.name.Replace("(Clone)", "");
		Transform parent = node.transform.parent;
		if (parent != null && parent.GetComponent<Button>() != null)
		{
			name = parent.gameObject.name + "/" + name;
		}
		Image image = node.GetComponent<Image>();
		Button button = node.GetComponent<Button>();
		Text text = node.GetComponent<Text>();
		if (text != null && text.enabled)
		{
			texts.Add(name + " " + text.text);
		}
		if (button != null && (image == null || image.enabled))
		{
			buttons.Add(button.interactable ? name : name + " (not interactable)");
		}
		else if (button == null && ((image != null && image.enabled) || node.GetComponent<SecondaryMenu>() != null))
		{
			shown.Add(image?.sprite == null ? name : name + " (" + image.sprite.name + ")");
		}
		for (int i = 0; i < node.transform.childCount; i++)
		{
			Look(node.transform.GetChild(i).gameObject, texts, shown, buttons);
		}
	}
}
