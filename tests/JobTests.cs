// One test for each job of the game, played through the example's scenes and typed input.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test calls Game.Boot or Game.Run first, so no state is left over from the test before;
/// coordinates in taps, holds and the Find names are the screen points and scene names the example
/// uses.
/// </summary>
public class JobTests
{
	[Fact]
	public void Boot_reads_the_saved_values_and_opens_the_menu_after_3_s ()
	{
		Game.Boot(("TotalMoney", 500), ("Music", 1), ("Record", 77), ("Rate", 4), ("Level", 0));
		// The waits of 2.9 s and then 0.2 s bracket the 3 s switch: at 2.9 s the Boot scene is
		// still loaded, and at 3.1 s the menu is.
		Game.Do("wait 2.9");
		Assert.Equal("Boot", Application.loadedLevelName);
		// A saved Level of 0 comes back as level 1, while the other four saved values come back
		// unchanged.
		Assert.Equal((500, 1, 77, 4, 1), (Controller.totalMoney, Controller.music, Controller.record, Controller.Rate, Controller.level));
		Game.Do("wait 0.2");
		Assert.Equal("MenuMain", Application.loadedLevelName);
		Assert.NotNull(Game.Find("Controller"));
	}

	[Fact]
	public void Play_shows_the_loading_screen_asks_for_an_ad_and_runs_Level01 ()
	{
		Game.Boot();
		// 3.1 s reaches the menu, the tap presses Play, and 0.1 s lets the loading screen appear;
		// the four menu buttons must be gone by then.
		string shown = Game.Do("wait 3.1", "tap 240 460", "wait 0.1");
		Assert.All(new[] { "ButtonPlay", "ButtonMoreGames", "ButtonShare", "ButtonFreeGame" }, name => Assert.Null(Game.Find(name)));
		Assert.Equal(("01", "$ 4.000 pts", "X2"), (Game.Text("LoadingLevel"), Game.Text("LoadingObjective"), Game.Text("LoadingSpeed")));
		Assert.Contains("AdmobAd: interstitial loaded", shown);
		// The 0.1 s and 3 s waits after Play add up to 3.1 s, enough for Level01 to load.
		Game.Do("wait 3");
		Assert.Equal("Level01", Application.loadedLevelName);
	}

	[Fact]
	public void Rate_prompt_yes_opens_the_rating_and_no_closes_it ()
	{
		Game.Boot(("Rate", 10));
		// Both answers are tried from fresh boots: the tap at 320 350 closes the prompt and clears
		// ShowingMessage, while the tap at 160 350 opens the rating and stores 400 in Rate.
		Game.Do("wait 4.2", "tap 320 350");
		Assert.Null(Game.Find("QuestionRate(Clone)"));
		Assert.False(Controller.ShowingMessage);
		Game.Boot(("Rate", 10));
		Game.Do("wait 4.2", "tap 160 350");
		Assert.NotNull(Game.Find("RateQuestion(Clone)"));
		Assert.Null(Game.Find("QuestionRate(Clone)"));
		Assert.Equal(400, Controller.Rate);
	}

	[Fact]
	public void Share_opens_and_closes_free_game_shows_an_ad_and_exit_quits ()
	{
		Game.Boot();
		Game.Do("wait 3.1", "tap 400 750");
		Assert.NotNull(Game.Find("QuestionShare(Clone)"));
		Game.Do("tap 320 350");
		Assert.Null(Game.Find("QuestionShare(Clone)"));
		// The expected text holds both log lines in this order, so the ad must be shown before the
		// next one is loaded.
		Assert.Contains("ChartboostAd: interstitial shown\n> ChartboostAd: interstitial loaded", Game.Do("tap 80 750"));
		Assert.Contains("Application.Quit", Game.Do("tap 420 630"));
		Assert.True(Engine.quit);
	}

	[Fact]
	public void Music_button_toggles_and_saves_the_music_and_the_volume_step_sets_the_listener ()
	{
		Game.Boot();
		// A stored Music of 1 means off: the first tap stores 1, stops the Controller's audio and
		// shows ButtonMusicNo, and the second tap reverses all three.
		Game.Do("wait 3.1", "tap 60 630");
		Assert.Equal(1, PlayerPrefs.GetInt("Music"));
		Assert.False(Game.Find("Controller").audio.isPlaying);
		Assert.True(Game.Find("ButtonMusicNo").guiTexture.enabled);
		Game.Do("tap 60 630");
		Assert.Equal(0, PlayerPrefs.GetInt("Music"));
		Assert.True(Game.Find("Controller").audio.isPlaying);
		Assert.False(Game.Find("ButtonMusicNo").guiTexture.enabled);
		// Volume step 3 must give a listener volume of 0.6; the 0.1 s wait lets a frame apply it.
		Controller.volume = 3;
		Game.Do("wait 0.1");
		Assert.Equal(0.6f, AudioListener.volume);
	}

	[Fact]
	public void The_chosen_car_is_the_one_spawned ()
	{
		Game.Boot();
		// The tap at 350 230 chooses the second car before Play, and 3.2 s later the run holds
		// only that car, parented under Player.
		Game.Do("wait 3.1", "tap 350 230", "tap 240 460", "wait 3.2");
		Assert.NotNull(Game.Find("Car02(Clone)"));
		Assert.Null(Game.Find("Car01(Clone)"));
		Assert.Same(Game.Find("Player").transform, Game.Find("Car02(Clone)").transform.parent);
	}

	[Fact]
	public void A_locked_colour_is_unlocked_by_sharing_and_the_car_wears_it_in_menu_and_play ()
	{
		Game.Boot();
		Game.Do("wait 3.1", "tap 180 130");
		Assert.NotNull(Game.Find("QuestionShare(Clone)"));
		// After the share prompt is answered, colour 2 is tapped again, so the preview and, after
		// the tap at 240 50 and 3.2 s, the car in the run must both wear Texture02.
		Game.Do("tap 160 350", "tap 160 350", "wait 0.1", "tap 180 130", "wait 0.1");
		Assert.False(Controller.Item02isLocked);
		Assert.Null(Game.Find("Item02Locked"));
		Assert.Equal("Texture02", Game.Find("CarPreview").renderer.material.mainTexture.name);
		Game.Do("tap 240 50", "wait 3.2");
		Assert.Equal("Texture02", Game.Find("PlayerCar").renderer.material.mainTexture.name);
	}

	[Fact]
	public void A_run_starts_fresh_moves_ahead_steers_by_tilt_and_the_camera_follows ()
	{
		Game.Boot();
		// These stale values are set before the run so that the test can see the run reset them to
		// false, 0 and 14.
		Controller.crashed = true;
		Controller.money = 99;
		Controller.Speed = 40;
		Game.Do("wait 3.1", "tap 240 460", "wait 3.1", "tilt 0.3", "wait 2");
		Assert.Equal((false, 0, 14f), (Controller.crashed, Controller.money, Controller.Speed));
		// At Speed 14, the 2 s of tilt move the handle about 14 × 2 = 28 m, hence the range 28 to
		// 30.
		Assert.InRange(Game.Find("PlayerHandle").transform.position.z, 28, 30);
		// A positive tilt of 0.3 steers toward negative x.
		Assert.True(Game.Find("Player").transform.position.x < -1);
		// The camera must sit 10 behind the camera point in z and level with it in x, to two
		// decimal places.
		Assert.Equal(Game.Find("CameraPoint").transform.position.z - 10, Game.Find("Main Camera").transform.position.z, 2);
		Assert.Equal(Game.Find("CameraPoint").transform.position.x, Game.Find("Main Camera").transform.position.x, 2);
		Assert.Equal(Controller.distance.ToString("F0") + "m", Game.Text("Distance"));
		Assert.Equal("50.00", Game.Text("FPS"));
		Assert.NotEqual(0, Game.Find("PlayerCar").rigidbody.force.y);
		Assert.Same(Game.Find("PlayerCar").transform, Game.Find("CarLights").transform.parent);
		Assert.Null(Game.Find("MessageLetsGo"));
		Quaternion wheel = Game.Find("WheelL").transform.localRotation;
		Game.Do("wait 0.02");
		// Inverse(before) × after is the turn the wheel made in those 0.02 s, taken in its own
		// frame; its x angle must be 6.4° to one decimal place.
		Assert.Equal(6.4f, (Quaternion.Inverse(wheel) * Game.Find("WheelL").transform.localRotation).eulerAngles.x, 1);
	}

	[Fact]
	public void Space_or_a_swipe_up_jumps_and_S_or_a_swipe_down_crouches_one_at_a_time ()
	{
		Game.Run();
		Animation rider = Game.Find("PlayerObject").animation;
		// Space and S arrive together after 0.2 s, but only a jump may play, and that jump may be
		// any of jump01 to jump05.
		Game.Do("wait 0.2", "key space", "key s");
		Assert.Contains(Enumerable.Range(1, 5), i => rider.IsPlaying("jump0" + i));
		// The 0.7 s waits let each move finish before the next swipe is given.
		Game.Do("wait 0.7", "swipe down");
		Assert.True(rider.IsPlaying("crouch01"));
		Game.Do("wait 0.7", "swipe up");
		Assert.Contains(Enumerable.Range(1, 5), i => rider.IsPlaying("jump0" + i));
	}

	[Fact]
	public void Road_and_city_pieces_spawn_ahead_and_go_once_passed ()
	{
		Game.Run();
		Game.Do("tilt 0.3", "wait 6");
		// After 6 s, a road copy stands at z 60, the first road piece is gone, a city copy lies
		// beyond 60, and no block remains more than 5 behind the player.
		Assert.Contains(Engine.objects, o => o.name == "Level(Clone)" && o.transform.position.z == 60);
		Assert.Null(Game.Find("Level"));
		Assert.Contains(Engine.objects, o => o.name == "City(Clone)" && o.transform.position.z > 60);
		Assert.True(Game.Find("Controller").audio.pitch > 1);
		float player = Game.Find("Player").transform.position.z;
		Assert.All(Engine.objects.Where(o => o.tag == "RoadBlock"), block => Assert.True(block.transform.position.z > player - 5));
	}

	[Fact]
	public void Blocks_spawn_in_the_four_lanes_and_every_10_s_the_run_speeds_up ()
	{
		Game.Run();
		Game.Do("tilt 0.3", "wait 10.2");
		// After 10.2 s, x has gone from 1 to 2 and Speed from 14 to 16, and the block interval
		// must be 0.84 to three decimal places.
		Assert.Equal((2, 16f), (Controller.x, Controller.Speed));
		Assert.Equal(0.84f, ObjectsCreator.intervalA, 3);
		GameObject[] blocks = Engine.objects.Where(o => o.tag == "RoadBlock").ToArray();
		Assert.NotEmpty(blocks);
		// Each block must stand in one of the four lanes and be parented to PipeLine.
		Assert.All(blocks, block => Assert.Contains(block.transform.position.x, new[] { -1.5f, -0.5f, 0.5f, 1.5f }));
		Assert.All(blocks, block => Assert.Same(Game.Find("PipeLine").transform, block.transform.parent));
	}

	[Fact]
	public void A_block_crashes_the_car_and_1_s_later_the_score_table_shows_and_saves ()
	{
		Game.Run();
		// With no tilt the car holds its lane and hits a block within 2.5 s; the table appears
		// about 1 s later, so at 3.3 s it is up.
		Game.Do("wait 2.5");
		Assert.True(Controller.crashed);
		Assert.Null(Game.Find("ScoreTable(Clone)"));
		Game.Do("wait 0.8");
		// The total truncates money plus distance; for example, 0 money and 35.7 m give "$ 35",
		// and that number becomes both the record and the bank, since none were saved before.
		int total = (int) (Controller.money + Controller.distance);
		Assert.Equal("$ " + total, Game.Text("ScoreTableTotal"));
		Assert.Equal("$ " + Controller.money, Game.Text("ScoreTableScore"));
		Assert.Equal(Controller.distance.ToString("F1") + " m", Game.Text("ScoreTableDistance"));
		Assert.Equal(("$ " + total, "$ " + total), (Game.Text("ScoreTableRecord"), Game.Text("ScoreTableTotalMoney")));
		Assert.Equal((total, total, 1), (PlayerPrefs.GetInt("Record"), PlayerPrefs.GetInt("TotalMoney"), PlayerPrefs.GetInt("Rate")));
	}

	static void CrashAndWaitForTheTable ()
	{
		// This waits in 0.1 s steps, for at most 600 × 0.1 = 60 s, until the score table exists,
		// then waits 0.7 s more before its buttons are tapped.
		for (int i = 0; i < 600 && Game.Find("ScoreTable(Clone)") == null; i++)
			Game.Do("wait 0.1");
		Game.Do("wait 0.7");
	}

	[Fact]
	public void Score_table_ranks_restarts_goes_to_the_next_level_and_home_with_ads_between ()
	{
		Game.Run();
		CrashAndWaitForTheTable();
		// The tap at 240 70 posts the record to the leaderboard; the taps at 100 150, 380 150 and
		// 240 150 then restart, go to the next level and go home, each after a fresh crash.
		Assert.Contains("GoogleGPGS: leaderboard YOUR_LEADERBOARD_ID: best " + Controller.record, Game.Do("tap 240 70"));
		string shown = Game.Do("tap 100 150", "wait 3.2");
		Assert.Contains("AdmobAd: interstitial shown", shown);
		Assert.False(Controller.crashed);
		CrashAndWaitForTheTable();
		Game.Do("tap 380 150", "wait 3.2");
		Assert.Equal(("Level01", false), (Application.loadedLevelName, Controller.crashed));
		CrashAndWaitForTheTable();
		shown = Game.Do("tap 240 150", "wait 3.2");
		Assert.Contains("AdmobAd: interstitial shown", shown);
		Assert.Equal(("MenuMain", 1), (Application.loadedLevelName, Controller.ad));
	}

	[Fact]
	public void Coins_add_money_times_the_multiplier_and_the_multiplier_rises ()
	{
		Game.Run();
		Game.Do("tilt 0.3");
		// Pickup 0 gives 50 at once and reaches 60 after 0.7 s more; pickup 2 raises the
		// multiplier to X 2, and the total after pickup 1 must read $ 2260, which includes the 60
		// already earned.
		Game.Touch(Game.Pickups()[0]);
		Game.Do("wait 0.1");
		Assert.Equal(50, Controller.money);
		Game.Do("wait 0.7");
		Assert.Equal(60, Controller.money);
		Game.Touch(Game.Pickups()[2]);
		Game.Do("wait 0.1");
		Assert.Equal("X 2", Game.Text("Times"));
		Game.Touch(Game.Pickups()[1]);
		Game.Do("wait 0.8");
		Assert.Equal("$ 2260", Game.Text("Money"));
	}

	[Fact]
	public void The_magnet_switches_on_with_its_bar_and_countdown_and_off_at_the_end ()
	{
		Game.Run();
		Game.Do("tilt 0.3");
		// The magnet's countdown starts at 10 and its bar shows after 0.7 s; by 10.5 s both the
		// magnet and its bar are gone.
		Game.Touch(Game.Pickups()[3]);
		Game.Do("wait 0.1");
		Assert.True(Controller.magnet);
		Assert.Equal("10", Game.Text("MagnetTime"));
		Game.Do("wait 0.6");
		Assert.True(Game.Find("MagnetGUI(Clone)").GetComponent<MagnetGUI>().canShow);
		Game.Do("wait 9.8");
		Assert.False(Controller.magnet);
		Assert.Null(Game.Find("MagnetGUI(Clone)"));
	}

	[Fact]
	public void The_time_pickup_adds_30_s_once_one_second_later ()
	{
		Game.Run();
		Game.Do("tilt 0.3");
		float start = Controller.time;
		// At 0.9 s the clock is still counting down from its start value; by 1.2 s it has gained
		// 30 s less the time passed, and 2 s later it has only dropped, so the 30 s were added
		// once.
		Game.Touch(Game.Pickups()[4]);
		Game.Do("wait 0.9");
		Assert.InRange(float.Parse(Game.Text("TimeController")), start - 1, start);
		Game.Do("wait 0.3");
		Assert.InRange(float.Parse(Game.Text("TimeController")), start + 28, start + 30);
		Game.Do("wait 2");
		Assert.InRange(float.Parse(Game.Text("TimeController")), start + 26, start + 28);
	}

	[Fact]
	public void Holding_earns_turbo_cash_banked_on_release_and_the_camera_point_pulls_back ()
	{
		Game.Run();
		// Holding for 1 s builds about 20 in turbo cash, leaves money at 0 and pulls the camera
		// point back past -0.3; 0.5 s after release, the cash has moved into money and the point
		// has come forward.
		Game.Do("tilt 0.3", "hold 415 60 1");
		Assert.InRange(Controller.turboMoney, 19, 21);
		Assert.Equal(0, Controller.money);
		Assert.True(Game.Find("CameraPoint").transform.localPosition.z < -0.3f);
		Game.Do("wait 0.5");
		Assert.InRange(Controller.money, 19, 21);
		Assert.Equal(0, Controller.turboMoney);
		Assert.True(Game.Find("CameraPoint").transform.localPosition.z > -0.3f);
	}

	[Fact]
	public void Pause_freezes_and_mutes_continue_resumes_and_menu_goes_home ()
	{
		Game.Run();
		// The tap at 435 755 pauses the game; the distance must stay the same over 1 s of waiting,
		// and after Continue at 240 340 it grows again.
		Game.Do("tilt 0.3", "tap 435 755");
		Assert.Equal((0f, 0f), (Time.timeScale, AudioListener.volume));
		float distance = Controller.distance;
		Game.Do("wait 1");
		Assert.Equal(distance, Controller.distance);
		Game.Do("tap 240 340", "wait 0.5");
		Assert.Null(Game.Find("BackGroundPause(Clone)"));
		Assert.True(Controller.distance > distance);
		// Pausing again and tapping 240 460 goes to the menu, and timeScale must be back at 1
		// there.
		Game.Do("tap 435 755", "tap 240 460", "wait 0.1");
		Assert.Equal(("MenuMain", 1f), (Application.loadedLevelName, Time.timeScale));
	}

	[Fact]
	public void Messages_the_engine_sends_by_name_do_what_they_say ()
	{
		Game.Run();
		Game.Do("tilt 0.3");
		GameObject point = Game.Find("CameraPoint");
		foreach (string clip in new[] { "Turbo", "TurboFinished", "Stopped", "Crashed" })
		{
			// Each message plays the clip of the same name with a lower-case first letter; for
			// example, "Turbo" plays "turbo".
			point.SendMessage(clip);
			Assert.True(point.animation.IsPlaying(char.ToLower(clip[0]) + clip.Substring(1)));
		}
		// CameraCrashed must detach the camera point from its parent.
		point.SendMessage("CameraCrashed");
		Assert.Null(point.transform.parent);
		Game.Find("PassengersController").SendMessage("PassengerGetIn");
		Assert.True(point.animation.IsPlaying("stopped"));
		Game.Do("wait 0.7");
		Assert.True(Game.Find("PlayerCar").animation.IsPlaying("passenger"));
		Game.Find("Siren").SendMessage("SirenStart");
		Assert.True(Game.Find("Siren").audio.isPlaying);
		// GameEnd must bring the menu back within 2.1 s.
		Game.Find("Controller").SendMessage("GameEnd");
		Game.Do("wait 2.1");
		Assert.Equal("MenuMain", Application.loadedLevelName);
	}
}
