// Tests of the rules and branches the jobs rest on, related cases grouped.
using UnityEngine;
using Xunit;

public class RuleTests
{
	/// <summary>
	/// A saved Rate of 2 must give two prompts, 10 must give one and 3 none; Count tallies objects
	/// by name, so each prompt is seen separately.
	/// </summary>
	[Theory]
	[InlineData(2, 2)]
	[InlineData(10, 1)]
	[InlineData(3, 0)]
	public void The_rate_prompt_opens_only_at_the_counts_each_play_button_names (int rate, int prompts)
	{
		Game.Boot(("Rate", rate));
		Game.Do("wait 4.2");
		Assert.Equal(prompts, Game.Count("QuestionRate(Clone)"));
		Assert.Equal(prompts > 0, Controller.ShowingMessage);
	}

	[Fact]
	public void No_thanks_keeps_a_colour_locked_and_colour_1_is_always_free ()
	{
		Game.Boot();
		// The two answers to colour 3's prompt leave it locked with no unlock message and the
		// colour unchanged at "Orange", while tapping colour 1 selects Texture01 with no prompt.
		Game.Do("wait 3.1", "tap 300 130", "tap 160 350", "tap 320 350", "wait 0.1");
		Assert.True(Controller.Item03isLocked);
		Assert.Null(Game.Find("MessageUnlock(Clone)"));
		Assert.NotNull(Game.Find("Item03Locked"));
		Assert.Equal("Orange", Controller.color);
		Game.Do("tap 60 130");
		Assert.Equal("Texture01", Controller.color);
	}

	[Fact]
	public void Exit_does_nothing_while_an_iap_object_exists_and_music_ignores_other_values ()
	{
		Game.Boot();
		Game.Do("wait 3.1");
		// While an object named iap exists, Exit must not quit, and a music value of 2 must
		// survive the music tap, with the stored pref left at 0.
		new GameObject("iap");
		Controller.music = 2;
		Game.Do("tap 420 630", "tap 60 630");
		Assert.False(Engine.quit);
		Assert.Equal((2, 0), (Controller.music, PlayerPrefs.GetInt("Music")));
	}

	[Theory]
	[InlineData(2, "02", "$ 8.000 pts", "X4")]
	[InlineData(7, "07", "$ 10.000 pts", "X1")]
	public void The_loading_screen_shows_the_saved_level_its_objective_and_speed (int level, string shown, string objective, string speed)
	{
		// Level 2 must show "02", an objective of 8.000 and X4, and level 7 must show "07", 10.000
		// and X1.
		Game.Boot(("Level", level));
		Game.Do("wait 3.1", "tap 240 460", "wait 0.1");
		Assert.Equal((shown, objective, speed), (Game.Text("LoadingLevel"), Game.Text("LoadingObjective"), Game.Text("LoadingSpeed")));
	}

	[Theory]
	[InlineData(0, true)]
	[InlineData(1, false)]
	public void A_tie_with_the_saved_record_is_a_record_and_a_lower_total_keeps_it (int above, bool banner)
	{
		Game.Run();
		Game.Do("wait 2.5");
		int total = (int) (Controller.money + Controller.distance);
		// The record is raised to the total plus 0 or plus 1 just before the table appears: a tie
		// must still show the banner, and a record 1 higher must stay stored and shown.
		PlayerPrefs.SetInt("Record", total + above);
		Controller.record = PlayerPrefs.GetInt("Record");
		Game.Do("wait 1.5");
		Assert.Equal(banner, Game.Find("NewHighScore(Clone)") != null);
		Assert.Equal(total + above, PlayerPrefs.GetInt("Record"));
		Assert.Equal("$ " + (total + above), Game.Text("ScoreTableRecord"));
	}

	[Theory]
	[InlineData("key space", 0, false)]
	[InlineData("key space", 2, true)]
	[InlineData("key s", 1, false)]
	[InlineData("key s", 0, true)]
	public void Jumping_clears_low_blocks_crouching_clears_high_ones_and_walls_always_crash (string move, int block, bool crashes)
	{
		Game.Run();
		Game.Do("tilt 0.3", "wait 0.2", move);
		// Block 0 is cleared by a jump but hit when crouching, block 1 is cleared by crouching,
		// and block 2 crashes even during a jump.
		Game.Touch(Game.Blocks()[block]);
		Game.Do("wait 0.1");
		Assert.Equal(crashes, Controller.crashed);
	}

	[Fact]
	public void A_second_magnet_while_one_is_on_adds_no_second_bar ()
	{
		Game.Run();
		Game.Do("tilt 0.3");
		Game.Touch(Game.Pickups()[3]);
		Game.Do("wait 0.1");
		Game.Touch(Game.Pickups()[3]);
		Game.Do("wait 0.1");
		// A second magnet while one is on must leave a single bar.
		Assert.Equal(1, Game.Count("MagnetGUI(Clone)"));
	}

	[Fact]
	public void Pause_freezes_coroutines_and_a_second_tap_adds_no_second_background ()
	{
		Game.Run();
		// Two pause taps must leave a single background, and 11 s of pause must neither remove
		// MessageLetsGo nor raise x from 1.
		Game.Do("tilt 0.3", "tap 435 755", "tap 435 755", "wait 11");
		Assert.Equal(1, Game.Count("BackGroundPause(Clone)"));
		Assert.NotNull(Game.Find("MessageLetsGo"));
		Assert.Equal(1, Controller.x);
	}

	[Fact]
	public void After_a_crash_the_distance_stops_and_the_run_no_longer_speeds_up ()
	{
		Game.Run();
		Game.Do("wait 2.5");
		float distance = Controller.distance;
		// After the crash, 10 s must leave the distance, x = 1 and Speed 14 unchanged, although 10
		// s would otherwise bring a speed-up.
		Game.Do("wait 10");
		Assert.Equal((distance, 1, 14f), (Controller.distance, Controller.x, Controller.Speed));
	}
}
