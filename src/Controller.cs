/*
 * Holds game-wide state in static fields that the other scripts read and write, and stays alive
 * across scenes. Start loads the saved totals, music setting and level from PlayerPrefs, sets the
 * screen and frame options, and loads MenuMain three seconds later. Pitch and PitchAdd are reached
 * through SendMessage from other scripts; they reset and raise the pitch of the AudioSource on
 * this object. GameEnd returns to MenuMain after two seconds.
 */
using System;
using System.Collections;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class Controller : MonoBehaviour
{
	/// <summary>
	/// These statics are shared by all scripts for the session. Apart from the values Start loads
	/// from PlayerPrefs, they begin at the defaults below.
	/// </summary>
	[NonSerialized]
	public static bool fuel = true;
	
	[NonSerialized]
	public static bool isPaused;
	
	[NonSerialized]
	public static bool canPlay;
	
	[NonSerialized]
	public static int times = 1;
	
	[NonSerialized]
	public static bool lowFuel;
	
	[NonSerialized]
	public static float maxSpeed = 100;
	
	[NonSerialized]
	public static int x = 1;
	
	[NonSerialized]
	public static float Speed = 10;
	
	[NonSerialized]
	public static float SpeedStart = 14;
	
	[NonSerialized]
	public static bool isJumping;
	
	[NonSerialized]
	public static bool isCrouch;
	
	[NonSerialized]
	public static int ItemSelected = 1;
	
	[NonSerialized]
	public static bool Item02isLocked = true;
	
	[NonSerialized]
	public static bool Item03isLocked = true;
	
	[NonSerialized]
	public static bool Item04isLocked = true;
	
	[NonSerialized]
	public static int level = 1;
	
	[NonSerialized]
	public static float time = 60;
	
	[NonSerialized]
	public static float speed = 200;
	
	[NonSerialized]
	public static string color = "Orange";
	
	[NonSerialized]
	public static bool showButtons = true;
	
	[NonSerialized]
	public static int ad = 1;
	
	[NonSerialized]
	public static int Player = 1;
	
	[NonSerialized]
	public static int location = 1;
	
	[NonSerialized]
	public static float objective = 10;
	
	[NonSerialized]
	public static bool canShowButtons = true;
	
	[NonSerialized]
	public static int location02Price = 10000;
	
	[NonSerialized]
	public static int location03Price = 20000;
	
	[NonSerialized]
	public static int location04Price = 30000;
	
	[NonSerialized]
	public static bool magnet;
	
	[NonSerialized]
	public static bool ShowingMessage;
	
	[NonSerialized]
	public static bool gettingPassenger;
	
	[NonSerialized]
	public static int passenger;
	
	[NonSerialized]
	public static float passenger01;
	
	[NonSerialized]
	public static float passenger02;
	
	[NonSerialized]
	public static float passenger03;
	
	/// <summary>
	/// While this is set, CameraPoint pulls the camera point back along z.
	/// </summary>
	[NonSerialized]
	public static bool turbo;
	
	/// <summary>
	/// While this is true, distance stops growing and the speed emitter stops following the player.
	/// </summary>
	[NonSerialized]
	public static bool crashed;
	
	[NonSerialized]
	public static bool timesUp;
	
	[NonSerialized]
	public static int player01 = 1;
	
	[NonSerialized]
	public static int player02 = 1;
	
	[NonSerialized]
	public static int player02Price = 10000;
	
	[NonSerialized]
	public static int player03Price = 20000;
	
	[NonSerialized]
	public static int player04Price = 30000;
	
	[NonSerialized]
	public static int player05Price = 40000;
	
	[NonSerialized]
	public static int player06Price = 50000;
	
	/// <summary>
	/// A step from 0 to 5 that ButtonVolumeController turns into the listener volume, at 0.2 per
	/// step.
	/// </summary>
	[NonSerialized]
	public static int volume = 5;
	
	/// <summary>
	/// Holds the parent position of the most recently started LevelCreator; the next level piece is
	/// placed relative to it.
	/// </summary>
	[NonSerialized]
	public static float levelPositionY;
	
	[NonSerialized]
	public static float levelPositionZ;
	
	[NonSerialized]
	public static int showAd = 1;
	
	[NonSerialized]
	public static int location02;
	
	[NonSerialized]
	public static int location03;
	
	[NonSerialized]
	public static int location04;
	
	/// <summary>
	/// DistanceController adds speed / 4 to this every second, and GamePlayController resets it
	/// when each run starts.
	/// </summary>
	[NonSerialized]
	public static float distance;
	
	[NonSerialized]
	public static int money;
	
	[NonSerialized]
	public static float turboMoney;
	
	[NonSerialized]
	public static int total;
	
	[NonSerialized]
	public static int record;
	
	[NonSerialized]
	public static int totalMoney;
	
	/// <summary>
	/// Loaded from PlayerPrefs; ButtonMusicNo shows its texture only while this is 1.
	/// </summary>
	[NonSerialized]
	public static int music;
	
	[NonSerialized]
	public static bool mouse;
	
	[NonSerialized]
	public static int Rate;
	
	public IEnumerator Start ()
	{
		// GetInt returns 0 for a key that is missing, so on a first run all of these start at 0.
		totalMoney = PlayerPrefs.GetInt("TotalMoney");
		music = PlayerPrefs.GetInt("Music");
		record = PlayerPrefs.GetInt("Record");
		Rate = PlayerPrefs.GetInt("Rate");
		level = PlayerPrefs.GetInt("Level");
		// A level of 0 is not valid, so a missing saved level falls back to 1.
		if (level == 0)
		{
			level = 1;
		}
		// Keeps this object, with its AudioSource and running coroutines, alive when MenuMain and
		// later scenes load.
		UnityEngine.Object.DontDestroyOnLoad(transform.gameObject);
		// -1 is SleepTimeout.NeverSleep, so the screen does not dim during play.
		Screen.sleepTimeout = -1;
		Screen.SetResolution(480, 800, true);
		Application.targetFrameRate = 800;
		record = PlayerPrefs.GetInt("Record");
		// The wait comes after all the setup, so MenuMain loads with the saved values already in
		// place.
		yield return new WaitForSeconds(3);
		Application.LoadLevel("MenuMain");
	}
	
	public void Pitch ()
	{
		GetComponent<AudioSource>().pitch = 1.0F;
	}
	
	public void PitchAdd ()
	{
		// Each call adds 0.0004, so 250 calls raise the pitch by 0.1; Pitch sets it back to 1.
		GetComponent<AudioSource>().pitch = GetComponent<AudioSource>().pitch + 0.0004F;
	}
	
	public IEnumerator GameEnd ()
	{
		yield return new WaitForSeconds(2);
		Application.LoadLevel("MenuMain");
	}
	
	public void Main ()
	{
	}
}
