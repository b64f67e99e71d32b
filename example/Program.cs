// Example host: does the engine's part. It registers the scenes, starts the first one, runs the
// stand-in engine's frame loop, and plays the commands typed on standard input, one a line.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Host
{
	public static string Start (int seed = 0)
	{
		Scenes.Register();
		UnityEngine.Random.seed = seed;
		Application.LoadLevel(Scenes.First);
		Engine.Frame();
		return Report();
	}

	// Runs frames for this many seconds at a time scale of 1.
	public static void Wait (float seconds)
	{
		for (int frames = (int) Math.Round(seconds / Engine.step); frames > 0 && !Engine.quit; frames--)
			Engine.Frame();
	}

	public static string Do (string line)
	{
		string[] word = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		Func<int, float> number = i => float.Parse(word[i], CultureInfo.InvariantCulture);
		switch (word[0])
		{
			case "wait": Wait(number(1)); break;
			case "tap": Press(number(1), number(2), 0); break;
			case "hold": Press(number(1), number(2), number(3)); break;
			case "key":
				Input.keysHeld.Add(word[1]);
				Hold(word.Length > 2 ? number(2) : 0);
				Input.keysHeld.Remove(word[1]);
				Engine.Frame();
				break;
			case "tilt": Input.acceleration = new Vector3(0, number(1), 0); break;
			case "swipe": Swipe(word[1] == "down" ? -200 : 200); break;
			default: Debug.Log("unknown command: " + line); break;
		}
		return Report();
	}

	static void Hold (float seconds)
	{
		if (seconds > 0)
			Wait(seconds);
		else
			Engine.Frame();
	}

	static void Press (float x, float y, float seconds)
	{
		Input.mousePosition = new Vector3(x, y, 0);
		Input.mouseHeld = true;
		Hold(seconds);
		Input.mouseHeld = false;
		Engine.Frame();
	}

	static void Swipe (float dy)
	{
		Input.touches = new[] { new Touch { phase = TouchPhase.Began, position = new Vector2(240, 400) } };
		Engine.Frame();
		Input.touches = new[] { new Touch { phase = TouchPhase.Ended, position = new Vector2(240, 400 + dy) } };
		Engine.Frame();
		Input.touches = new Touch[0];
	}

	// The scene, each text on screen, the buttons shown, and what the stand-ins printed since the last report.
	static string Report ()
	{
		StringBuilder screen = new StringBuilder("scene " + Application.loadedLevelName + "\n");
		foreach (GameObject o in Engine.objects.Where(o => o.guiText != null && o.guiText.enabled))
			screen.Append("  " + o.name + ": " + o.guiText.text + "\n");
		screen.Append("  buttons: " + string.Join(" ", Engine.objects.Where(o => o.guiTexture != null && o.guiTexture.enabled).Select(o => o.name)) + "\n");
		foreach (string line in Engine.log)
			screen.Append("> " + line + "\n");
		Engine.log.Clear();
		return screen.ToString();
	}

	public static void Main ()
	{
		Console.Write(Start());
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			if (line.Trim().Length > 0)
				Console.Write(Do(line));
	}
}
