// Plays the game as a player does through the console host: a new start with a prefs file of its own,
// typed commands, and restarts of the program (quit, then start again on the same prefs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Tests share the engine, console, prefs path and statics, so the assembly attribute runs them one
/// at a time.
/// </summary>
sealed class Phone : IDisposable
{
	readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;
	readonly string prefs = Path.GetTempFileName();
	readonly int seed;

	// Prefs to start with, as "key=value".
	public Phone(int seed = 1, params string[] saved)
	{
		this.seed = seed;
		// Ends whatever game an earlier phone left running before output is captured.
		Engine.Quit();
		Console.SetOut(output);
		PlayerPrefs.path = prefs;
		Save(saved);
		Start();
	}

	static void Save(string[] saved)
	{
		foreach (string pair in saved)
		{
			string[] parts = pair.Split('=');
			// Every entry needs exactly one "=" and an integer value, or int.Parse throws.
			PlayerPrefs.SetInt(parts[0], int.Parse(parts[1]));
		}
	}

	// The prefs of a day that many days back, under that name ("firstPlay" or "lastPlay").
	public static string[] DaysAgo(string name, int days)
	{
		DateTime day = DateTime.Today.AddDays(-days);
		// DaysAgo("lastPlay", 1) gives three keys, lastPlayYear, lastPlayMonth and lastPlayDay,
		// holding yesterday's date.
		return new[] { name + "Year=" + day.Year, name + "Month=" + day.Month, name + "Day=" + day.Day };
	}

	// A returning player, who has played the tutorial.
	public static string[] Returning(params string[] more)
	{
		var saved = new List<string> { "firstPlay=0" };
		saved.AddRange(more);
		return saved.ToArray();
	}

	// Two blocks that merge into 7 (96 points) and leave no group, whatever block drops in at the top.
	public static readonly string[] LastMerge = LastMergeOf(6);

	// The same for two blocks of that value (6 to 14), under a top row that no dropped-in block matches.
	public static string[] LastMergeOf(int value)
	{
		return new[] { "9 8 9 8 9", "1 2 8 4 1", "2 3 4 1 2", "1 5 " + value + " 2 1", "2 1 " + value + " 3 2" };
	}

	// A returning player's unfinished classic game on that board (rows top first), resumed from its pause menu.
	public static Phone Resumed(string[] rows, params string[] more)
	{
		// Rows arrive top first, but saved row 0 is the bottom row, hence rows[4 - row]; each key
		// reads "autoSaveBlockValue" + column + "-" + row.
		var saved = new List<string>(Returning("autoSaveState=1", "gameMode=0"));
		for (int row = 0; row < 5; row++)
		{
			string[] values = rows[4 - row].Split(' ');
			for (int column = 0; column < 5; column++)
			{
				saved.Add("autoSaveBlockValue" + column + "-" + row + "=" + values[column]);
			}
		}
		saved.AddRange(more);
		var phone = new Phone(1, saved.ToArray());
		// The saved game shows its pause menu only after this wait.
		phone.Do("wait 1");
		phone.Do("click ResumeButton");
		return phone;
	}

	void Start()
	{
		// A new process: the game's and the SDK's statics start over, over the registered resources.
		Scenes.Register();
		// Statics are reset before Random is seeded and the program starts, so the same seed gives
		// the same boards.
		Rerun(typeof(MyClass));
		Rerun(typeof(SdkToU3d));
		UnityEngine.Random.InitState(seed);
		Program.Start();
	}

	static void Rerun(Type type)
	{
		foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		{
			// Value types go to their defaults and references to null, then the type initializer
			// runs again to restore the field initializers.
			field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
		}
		// The runtime runs a type initializer only once, so it is called directly here; a type
		// without one has a null TypeInitializer and cannot be rerun this way.
		var rerun = new DynamicMethod("Rerun" + type.Name, null, Type.EmptyTypes, type.Module, true);
		ILGenerator code = rerun.GetILGenerator();
		code.Emit(OpCodes.Call, type.TypeInitializer);
		code.Emit(OpCodes.Ret);
		rerun.Invoke(null, null);
	}

	public string Output => output.ToString();

	// Runs a command and returns what it printed.
	public string Do(string command)
	{
		// Only the text printed by this command is returned.
		int from = output.GetStringBuilder().Length;
		Program.Command(command);
		return output.ToString().Substring(from);
	}

	// Quits, changes the saved prefs while the program is closed, and starts it again.
	public string Restart(params string[] saved)
	{
		Do("quit");
		int from = output.GetStringBuilder().Length;
		Save(saved);
		Start();
		return output.ToString().Substring(from);
	}

	public static GameController Game => GameController.mInstance;

	public static int Value(int column, int row)
	{
		return Game.mGameBlocks[column, row].GetComponent<Block>().mBlockValue;
	}

	public static string Board()
	{
		var rows = new List<string>();
		for (int row = 4; row >= 0; row--)
		{
			var values = new List<string>();
			for (int column = 0; column < 5; column++)
			{
				values.Add(Value(column, row).ToString());
			}
			rows.Add(string.Join(" ", values));
		}
		return string.Join(" / ", rows);
	}

	// The tap on the first block, bottom row first, that is in a group, or that is alone.
	public static string Tap(bool group)
	{
		// i % 5 is the column and i / 5 the row; returns null when no block fits.
		for (int i = 0; i < 25; i++)
		{
			if (Game.mGameBlocks[i % 5, i / 5].GetComponent<Block>().IsIsolateBlock() != group)
			{
				return "tap " + i % 5 + " " + i / 5;
			}
		}
		return null;
	}

	public static bool Shown(string name)
	{
		// Objects made from prefabs carry a "(Clone)" suffix.
		GameObject found = GameObject.Find(name) ?? GameObject.Find(name + "(Clone)");
		return found != null;
	}

	public void Dispose()
	{
		Engine.Quit();
		// The console is restored and the prefs file deleted before the check, so a failing check
		// leaves neither behind.
		Console.SetOut(console);
		File.Delete(prefs);
		Assert.DoesNotContain("Exception", Output);
	}
}
