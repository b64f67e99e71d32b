// Test helper: each test starts the game through the example host from a clean state, as a player
// would, and plays typed commands. The engine's state is static, so the tests run one at a time.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Game
{
	static readonly Tuple<FieldInfo, object>[] initial = typeof(Controller).Assembly.GetTypes()
		.Where(t => !t.ContainsGenericParameters)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsLiteral)
		.Select(f => Tuple.Create(f, f.GetValue(null))).ToArray();

	// Statics as at load, collections emptied, only the given prefs saved; then the first scene.
	public static void Boot (params (string key, int value)[] prefs)
	{
		foreach (Tuple<FieldInfo, object> field in initial)
			if (!field.Item1.IsInitOnly)
				field.Item1.SetValue(null, field.Item2);
			else
				field.Item2?.GetType().GetMethod("Clear", Type.EmptyTypes)?.Invoke(field.Item2, null);
		PlayerPrefs.file = Path.Combine(Path.GetTempPath(), "game-tests-prefs.txt");
		File.Delete(PlayerPrefs.file);
		foreach ((string key, int value) pref in prefs)
			PlayerPrefs.SetInt(pref.key, pref.value);
		Host.Start();
	}

	// From the first scene through the main menu's Play into a run of Level01.
	public static void Run ()
	{
		Boot();
		Do("wait 3.1", "tap 240 460", "wait 3.1");
	}

	// Plays the commands; returns what the screen showed after each, and fails on a logged exception.
	public static string Do (params string[] commands)
	{
		string shown = string.Concat(commands.Select(Host.Do));
		Assert.DoesNotContain("Exception", shown);
		return shown;
	}

	public static GameObject Find (string name)
	{
		return GameObject.Find(name);
	}

	public static string Text (string name)
	{
		return Find(name).guiText.text;
	}

	public static int Count (string name)
	{
		return Engine.objects.Count(o => o.name == name);
	}

	// Places a copy of a spawner's prefab where the player is, as if the player had driven into it.
	public static void Touch (GameObject prefab)
	{
		GameObject copy = (GameObject) UnityEngine.Object.Instantiate(prefab);
		copy.transform.position = Find("Player").transform.position;
	}

	public static GameObject[] Pickups ()
	{
		return Find("PointsCreator").GetComponent<PointsCreator>().roadBlocks;
	}

	public static GameObject[] Blocks ()
	{
		return Find("RoadBlocksCreator").GetComponent<ObjectsCreator>().roadBlocks;
	}
}
