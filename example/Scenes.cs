// Example host: builds the game's scenes from code, as the engine's scene files did, with the objects,
// scripts, field values and prefabs the scripts expect. Art and sound are blank placeholders.
using System;
using UnityEngine;

/// <summary>
/// Every builder runs inside Engine.Frame just after the previous scene's unkept root objects are
/// removed, so what it makes is live at once and its scripts get Start later in that same frame.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Host.Start loads this name and Register maps it to Boot, so this one constant keeps the two
	/// in step.
	/// </summary>
	public const string First = "Boot";
	static readonly GUISkin skin = new GUISkin();

	/// <summary>
	/// Must run before the first frame that loads a scene: Engine looks the pending name up among
	/// these builders, and a name missing here throws when that frame loads it.
	/// </summary>
	public static void Register ()
	{
		Engine.Register(First, Boot);
		Engine.Register("MenuMain", MenuMain);
		Engine.Register("Level01", Level01);
	}

	/// <summary>
	/// The parent is set before localPosition, so x, y and z are relative to the parent, or world
	/// values when parent is null.
	/// </summary>
	static GameObject Make (string name, GameObject parent = null, float x = 0, float y = 0, float z = 0)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent == null ? null : parent.transform;
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	/// <summary>
	/// set runs right after AddComponent and before this returns, so field values are in place
	/// before the next Frame calls the script's Start.
	/// </summary>
	static T Add<T> (GameObject go, Action<T> set = null) where T : Component
	{
		T component = go.AddComponent<T>();
		if (set != null)
			set(component);
		return component;
	}

	/// <summary>
	/// The host's report lists this object as "name: text" for as long as its GUIText is enabled.
	/// </summary>
	static GameObject Text (string name, string text = "", GameObject parent = null)
	{
		GameObject go = Make(name, parent);
		Add<GUIText>(go, t => t.text = text);
		return go;
	}

	// A textured button: its rect is in screen pixels, y from the bottom.
	static GameObject Button (string name, float x, float y, float width, float height, GameObject parent = null)
	{
		GameObject go = Make(name, parent);
		// GUITexture.HitTest checks this rect, so Button(..., 100, 320, 120, 60) covers x from 100
		// to 220 and y from 320 to 380.
		Add<GUITexture>(go, t => t.pixelInset = new Rect(x, y, width, height));
		Add<AudioSource>(go);
		return go;
	}

	// A button drawn by the script's OnGUI: its rect is in screen pixels, y from the top.
	static T GuiButton<T> (string name, float x, float y, float width, float height, Action<T> set = null) where T : MonoBehaviour
	{
		// Made at the scene root with no GUITexture, so the host's report never lists it among the
		// buttons.
		GameObject go = Make(name);
		Add<AudioSource>(go);
		T button = Add(go, set);
		// These five fields are set after set has run, so they override it; T must declare each as
		// a public field that takes the value, a GUISkin and four floats, or GetField gives null
		// and SetValue throws.
		foreach (Tuple<string, object> field in new[] { Tuple.Create("mainSkin", (object) skin), Tuple.Create("positionX", (object) x),
			Tuple.Create("positionY", (object) y), Tuple.Create("sizeX", (object) width), Tuple.Create("sizeY", (object) height) })
			typeof(T).GetField(field.Item1).SetValue(button, field.Item2);
		return button;
	}

	static AnimationClip Clip (string name)
	{
		return new AnimationClip { name = name };
	}

	static Texture Art (string name)
	{
		return new Texture { name = name };
	}

	static void Boot ()
	{
		// Boot's own builder loads no further scene; it leaves a playing AudioSource, the two
		// controller scripts and a LOADING text.
		GameObject controller = Make("Controller");
		Add<AudioSource>(controller).Play();
		Add<Controller>(controller);
		Add<ButtonVolumeController>(Make("ButtonVolumeController"));
		Text("Splash", "LOADING");
	}

	// A prompt with a yes and a no button; field names the prefab that yes opens.
	static GameObject Prompt (string name, string question, Type yes, Type no, string field = null, GameObject opens = null)
	{
		GameObject root = Make(name);
		Text(name + "Text", question, root);
		// AddComponent(yes) gives the new script, whose field named by field receives opens; yes
		// must declare that field publicly, or GetField gives null and SetValue throws.
		Component button = Button(name + "Yes", 100, 320, 120, 60, root).AddComponent(yes);
		if (field != null)
			yes.GetField(field).SetValue(button, opens);
		Button(name + "No", 260, 320, 120, 60, root).AddComponent(no);
		// Prefab takes the root and its children out of the scene, so nothing of the prompt is on
		// screen until a script instantiates it.
		return Engine.Prefab(root);
	}

	static GameObject Loading ()
	{
		GameObject root = Make("BackGroundLoading");
		Add<BackGroundLoading>(root);
		Add<LoadingLevel>(Text("LoadingLevel", "", root));
		Add<LoadingObjective>(Text("LoadingObjective", "", root));
		Add<LoadingSpeed>(Text("LoadingSpeed", "", root));
		return Engine.Prefab(root);
	}

	static void MenuMain ()
	{
		GameObject loading = Loading();
		GameObject rate = Prompt("QuestionRate", "RATE THIS GAME?", typeof(QuestionRateButtonYes), typeof(QuestionRateButtonNo),
			"RateQuestion", Engine.Prefab(Text("RateQuestion", "THANK YOU FOR RATING")));
		GameObject unlock = Prompt("MessageUnlock", "UNLOCK THIS COLOUR?", typeof(ButtonUnlock), typeof(ButtonNoThanks));
		// The share prompt's yes button opens the unlock prompt, and ButtonShare and Item02 to
		// Item04 all hold this same share prefab.
		GameObject share = Prompt("QuestionShare", "SHARE TO UNLOCK?", typeof(QuestionShareButtonYes), typeof(QuestionShareButtonNo),
			"QuestionShare", unlock);

		GuiButton<MainMenuButtonPlay>("ButtonPlay", 140, 300, 200, 80, b => { b.backGroundLoading = loading; b.RateQuestion = rate; });
		GuiButton<MainMenuButtonFreeGame>("ButtonFreeGame", 20, 20, 120, 60);
		GuiButton<ButtonShare>("ButtonShare", 340, 20, 120, 60, b => b.Share = share);
		Button("ButtonMoreGames", 180, 740, 120, 60);
		Add<ButtonMusic>(Button("ButtonMusic", 20, 600, 80, 60));
		Add<ButtonMusicNo>(Button("ButtonMusicNo", 20, 600, 80, 60));
		Add<ButtonExit>(Button("ButtonExit", 380, 600, 80, 60));
		Add<MenuSelectSelectorSquareP1>(Button("SelectorP1", 40, 180, 180, 100));
		Add<MenuSelectSelectorSquareP2>(Button("SelectorP2", 260, 180, 180, 100));
		Add<Item01>(Button("Item01", 20, 100, 80, 60));
		Add<Item02>(Button("Item02", 140, 100, 80, 60), i => i.QuestionShare = share);
		Add<Item03>(Button("Item03", 260, 100, 80, 60), i => i.QuestionShare = share);
		Add<Item04>(Button("Item04", 380, 100, 80, 60), i => i.QuestionShare = share);
		for (int item = 2; item <= 4; item++)
		{
			int locked = item;
			// x is 20 + 120 × (item − 1), so 140, 260 and 380 for items 2 to 4, the same rects as
			// Item02 to Item04: each locked cover lies on its item.
			Add<ItemLocked>(Button("Item0" + item + "Locked", 20 + 120 * (item - 1), 100, 80, 60), l => l.item = locked);
		}
		GameObject preview = Make("CarPreview");
		Add<Renderer>(preview);
		Add<PlayerCarColorUpdate>(preview, SetTextures);
		GuiButton<MenuColorSelectionButtonPlay>("ButtonPlayColor", 140, 720, 200, 60, b => { b.backGroundLoading = loading; b.RateQuestion = rate; });
	}

	static void SetTextures (MonoBehaviour colorUpdate)
	{
		// Each color script must declare public fields Texture01 to Texture04 that take a Texture,
		// or GetField gives null and SetValue throws.
		for (int i = 1; i <= 4; i++)
			colorUpdate.GetType().GetField("Texture0" + i).SetValue(colorUpdate, Art("Texture0" + i));
	}

	/// <summary>
	/// Clone remaps references inside the copied tree, so a copy's Antiroll_Bar points at that
	/// copy's own two wheels, not the prefab's.
	/// </summary>
	static GameObject Car (string name)
	{
		GameObject root = Make(name);
		GameObject car = Make("PlayerCar", root);
		Add<Renderer>(car);
		Add<Rigidbody>(car);
		Add<Animation>(car, a => a.clip = Clip("passenger"));
		Add<PlayerCarColorUpdateGamePlay>(car, SetTextures);
		Add<LockAngles>(car);
		WheelCollider[] wheels = new WheelCollider[2];
		for (int i = 0; i < 2; i++)
		{
			// Wheels sit at x −0.5 and 0.5, 0.3 above the car; with radius 0.3 and suspension 0.2,
			// GetGroundHit reports ground while a wheel is at most 0.5 above its groundHeight.
			GameObject wheel = Make(i == 0 ? "WheelL" : "WheelR", car, i == 0 ? -0.5f : 0.5f, 0.3f, 0);
			wheels[i] = Add<WheelCollider>(wheel, w => { w.radius = 0.3f; w.suspensionDistance = 0.2f; });
			Add<RotateWheels>(wheel);
		}
		Add<Antiroll_Bar>(car, a => { a.WheelL = wheels[0]; a.WheelR = wheels[1]; });
		return Engine.Prefab(root);
	}

	static GameObject Effect (string name)
	{
		GameObject go = Make(name);
		Add<DestroyAfterSeconds>(go, d => d.seconds = 1);
		return Engine.Prefab(go);
	}

	static GameObject Message<T> (string name, string text) where T : MonoBehaviour
	{
		GameObject go = Text(name, text);
		Add<T>(go);
		return Engine.Prefab(go);
	}

	// A pickup: its trigger is a child, which removes the whole pickup when the player touches it.
	static GameObject Pickup<T> (string name) where T : MonoBehaviour
	{
		GameObject root = Make(name);
		Add<DestroyAfterSurpass>(root);
		GameObject trigger = Make(name + "Trigger", root);
		// Overlaps compares twice the centre distance with the summed sizes: against the player's
		// 0.8-wide box, |dx| × 2 < 1.2 + 0.8 means |dx| < 1, so a pickup exactly one lane (1) over
		// is not touched.
		Add<Collider>(trigger, c => c.size = new Vector3(1.2f, 2, 1));
		Add<T>(trigger);
		return Engine.Prefab(root);
	}

	static GameObject Block<T> (string name) where T : MonoBehaviour
	{
		GameObject block = Make(name);
		// The tag and the collider sit on the same object as the three scripts, so trigger
		// messages reach all of them.
		block.tag = "RoadBlock";
		// Against the player's 0.8-wide box a block touches only while |dx| × 2 < 1.8, that is
		// |dx| < 0.9, so a block one lane over misses.
		Add<Collider>(block, c => c.size = new Vector3(1, 1, 0.5f));
		Add<T>(block);
		Add<RoadBlocks>(block);
		Add<DestroyAfterSurpassVehicles>(block);
		return Engine.Prefab(block);
	}

	// A stretch of road 60 long; its trigger halfway along places the next one.
	static GameObject Level (out LevelCreator creator)
	{
		GameObject root = Make("Level");
		Make("Road", root, 0, 0, 30);
		GameObject trigger = Make("LevelTrigger", root, 0, 0, 30);
		Add<Collider>(trigger, c => c.size = new Vector3(20, 20, 1));
		creator = Add<LevelCreator>(trigger, l => { l.Ydistance = 0; l.Zdistance = 60; });
		GameObject end = Make("LevelEnd", root, 0, 0, 30);
		// Centred at z 30 and 60 deep, the box spans z 0 to 60; the player's 1-deep box overlaps
		// it while the player's z is between −0.5 and 60.5 relative to the root.
		Add<Collider>(end, c => c.size = new Vector3(20, 20, 60));
		Add<LevelDestructor>(end);
		Add<Tunnel>(Make("Tunnel", root, 0, 0, 45));
		Add<FlipObject>(Make("Sign", root, 3, 0, 20));
		Add<CenterObject>(Make("Lamp", root, 0, 3, 10));
		Add<CenterObjectSides>(Make("Tree", root, 0, 0, 50));
		GameObject debris = Make("Debris", root, 4, 0, 15);
		Add<Rigidbody>(debris);
		Add<Collider>(debris);
		Add<DestroyCollider>(debris);
		Add<IgnoreCollision>(Make("Barrier", root, -4, 0, 15));
		return root;
	}

	// A block of city 70 long; entering it places the next one 70 ahead of the player.
	static GameObject City (out CityCreator creator)
	{
		GameObject root = Make("City");
		Make("Buildings", root, 0, 0, 35);
		GameObject trigger = Make("CityTrigger", root);
		Add<Collider>(trigger, c => c.size = new Vector3(40, 40, 1));
		creator = Add<CityCreator>(trigger);
		GameObject end = Make("CityEnd", root, 0, 0, 35);
		Add<Collider>(end, c => c.size = new Vector3(40, 40, 70));
		Add<CityDestructor>(end);
		return root;
	}

	static GameObject ScoreTable ()
	{
		// ads and loadingHome become prefabs first; their scripts are added afterwards, which
		// still reaches the templates because Prefab returns the same object.
		GameObject loading = Loading(), ads = Engine.Prefab(Make("ShowAds"));
		Add<ShowAds>(ads);
		GameObject loadingHome = Engine.Prefab(Text("BackGroundLoadingHome", "LOADING"));
		Add<BackGroundLoadingHome>(loadingHome);
		GameObject root = Make("ScoreTable");
		Add<ScoreTableTotal>(Text("ScoreTableTotal", "", root), t => t.newHighScore = Engine.Prefab(Text("NewHighScore", "NEW RECORD!")));
		Add<ScoreTableScore>(Text("ScoreTableScore", "", root));
		Add<ScoreTableDistance>(Text("ScoreTableDistance", "", root));
		Add<ScoreTableRecord>(Text("ScoreTableRecord", "", root));
		Add<ScoreTableTotalMoney>(Text("ScoreTableTotalMoney", "", root));
		Add<ScoreTableButtonRestart>(Button("ButtonRestart", 40, 120, 120, 60, root), b => { b.ShowAds = ads; b.BackGroundLoading = loading; });
		Add<ScoreTableButtonHome>(Button("ButtonHome", 180, 120, 120, 60, root), b => { b.ShowAds = ads; b.BackGroundLoadingHome = loadingHome; });
		Add<ScoreTableButtonNextLevel>(Button("ButtonNextLevel", 320, 120, 120, 60, root), b => b.backGroundLoading = loading);
		Add<ScoreTableButtonRanking>(Button("ButtonRanking", 180, 40, 120, 60, root));
		return Engine.Prefab(root);
	}

	static void Level01 ()
	{
		GameObject scoreTable = ScoreTable();
		GameObject magnet = Make("MagnetGUI");
		Add<MagnetGUI>(magnet, m => { m.mainSkin = new GUIStyle(); m.positionY = 200; });
		Add<MagnetController>(Text("MagnetTime", "", magnet));
		Engine.Prefab(magnet);
		GameObject[] cars = { Car("Car01"), Car("Car02"), Car("Car03"), Car("Car04") };
		LevelCreator levelA, levelB, levelFirst;
		CityCreator cityA, cityB, cityFirst;
		GameObject[] toA = { Engine.Prefab(Level(out levelA)) }, toB = { Engine.Prefab(Level(out levelB)) };
		// levelA's creator places levelB and levelB's places levelA, so stretches alternate
		// between the two prefabs; Clone's Remap copies these arrays but leaves the prefab
		// references in them as they are, since neither prefab lies inside the other's copied
		// tree.
		levelA.level = toB;
		levelB.level = toA;
		GameObject cityPrefabA = Engine.Prefab(City(out cityA)), cityPrefabB = Engine.Prefab(City(out cityB));
		cityA.location = cityPrefabB;
		cityB.location = cityPrefabA;

		Add<GamePlayController>(Make("GamePlayController"));
		Make("PipeLine");
		// The rig turns around its axis, so the player hanging under it swings across the lanes.
		GameObject rig = Make("PlayerHandle", null, 0, 2, 0);
		Add<PlayerHandle>(rig);
		// Hanging 2 below the rig at y 2 puts the player at world y 0, the height of the roads and
		// pickups.
		GameObject player = Make("Player", rig, 0, -2, 0);
		player.tag = "Player";
		Add<Collider>(player, c => c.size = new Vector3(0.8f, 1, 1));
		Add<AudioSource>(player);
		GameObject playerObject = Make("PlayerObject", player);
		Add<Animation>(playerObject, a => a.clip = Clip("drive"));
		Add<PlayerObject>(playerObject);
		Make("PlayerShadow", player);
		GameObject cameraPoint = Make("CameraPoint", player);
		Add<Animation>(cameraPoint);
		Add<CameraPoint>(cameraPoint, c => { c.turbo = Clip("turbo"); c.turboFinished = Clip("turboFinished"); c.stopped = Clip("stopped"); c.crashed = Clip("crashed"); });
		Add<CameraPointHolder>(cameraPoint);
		Add<PlayerCreator>(Make("PlayerCreator", player), p => { p.Player01 = cars[0]; p.Player02 = cars[1]; p.Player03 = cars[2]; p.Player04 = cars[3]; });
		Add<GetParent>(Make("CarLights", player));
		Add<Player>(player, p =>
		{
			p.playerObject = playerObject;
			p.jump01 = Clip("jump01"); p.jump02 = Clip("jump02"); p.jump03 = Clip("jump03"); p.jump04 = Clip("jump04"); p.jump05 = Clip("jump05");
			p.crouch01 = Clip("crouch01"); p.fall01 = Clip("fall01"); p.fall02 = Clip("fall02");
			p.scoreTable = scoreTable;
			p.magnetGUI = magnet;
			p.moneyEffect = Effect("MoneyEffect");
			p.timesEffect = Effect("TimesEffect");
			p.magnetEffect = Effect("MagnetEffect");
			p.MessageMoneySmall = Message<MessageMoneySmall>("MessageMoneySmall", "+$ 10");
			p.MessageMoneyMedium = Message<MessageMoneyMedium>("MessageMoneyMedium", "+$ 100");
			p.MessageTimesAdd = Message<MessageMoneyBig>("MessageTimesAdd", "X +1");
			p.MessageTime30 = Message<MessageTime30>("MessageTime30", "+30 s");
		});
		Add<PlayerHandleCharacter>(player);
		GameObject destroyer = Make("ObjectsDestroyer", rig, 0, -2, -4);
		Add<Collider>(destroyer, c => c.size = new Vector3(10, 10, 1));
		Add<ObjectsDestroyer>(destroyer);
		Add<CameraScript>(Make("Main Camera"));
		Add<BackGroundCity>(Make("BackGroundCity", null, 0, 0, 58));
		// The first stretch and city stay live at the origin; their creators point at prefab A, so
		// the next ones come from A and the alternation follows.
		Level(out levelFirst);
		levelFirst.level = toA;
		City(out cityFirst);
		cityFirst.location = cityPrefabA;

		GameObject blocks = Make("RoadBlocksCreator", null, 0, 0, 10);
		Add<EmitterSpeedController>(blocks);
		Add<ObjectsCreator>(blocks, o =>
		{
			o.roadBlocks = new[] { Block<CollisionDown>("BlockLow"), Block<CollisionUp>("BlockHigh"), Block<CollisionUpDown>("BlockWall") };
			// Equals the length of roadBlocks above; the same holds for the five pickups below.
			o.roadBlocksQTY = 3;
			o.intervalB = 1.5f;
			// The four x values are 1 apart; by the overlap sizes worked out above, the player
			// touches pickups and blocks only in its own lane.
			o.position01 = -1.5f; o.position02 = -0.5f; o.position03 = 0.5f; o.position04 = 1.5f;
		});
		GameObject points = Make("PointsCreator", null, -1.5f, 0, 14);
		Add<EmitterSpeedController>(points, e => e.distanceFromPlayer = 14);
		Add<PointsCreator>(points, p =>
		{
			p.roadBlocks = new[] { Pickup<MoneyAddSmall>("Coin"), Pickup<MoneyAddMedium>("CoinBag"), Pickup<Multiplier>("Multiplier"),
				Pickup<MagnetAdd>("Magnet"), Pickup<TimeAdd30>("Time30") };
			p.roadBlocksQTY = 5;
			p.intervalB = 2;
		});
		Add<SpeedXController>(Make("SpeedXController"));
		Add<Animation>(Text("SpeedXShow"), a => a.clip = Clip("speedUp"));
		Add<Animation>(Text("SpeedXShowFont"), a => a.clip = Clip("speedUp"));

		Add<DistanceController>(Text("Distance"));
		Add<MoneyController>(Text("Money"));
		Add<TimesController>(Text("Times"));
		Add<TimerController>(Text("TimeController"));
		Add<Timer>(Make("Timer"));
		Add<FPSshow>(Text("FPS"));
		Text("AccelerationScore");
		GameObject turbo = Text("TurboMoney");
		Add<Animation>(turbo);
		Add<TurboMoneyNumbers>(turbo, t => { t.idle = Clip("idle"); t.turbo = Clip("turbo"); });
		Add<TurboMoneyGUI>(turbo, t => { t.tMoneyShow = Clip("tMoneyShow"); t.tMoneyHide = Clip("tMoneyHide"); });
		Add<PedalAccelerate>(Button("Pedal", 360, 10, 110, 100));
		Add<Pause>(Button("ButtonPause", 400, 720, 70, 70), p =>
		{
			p.mainSkin = skin;
			p.backGroundPause = Engine.Prefab(Text("BackGroundPause", "PAUSED"));
			p.positionXMenu = 140; p.positionYMenu = 300; p.sizeXMenu = 200; p.sizeYMenu = 80;
			p.positionXContinue = 140; p.positionYContinue = 420; p.sizeXContinue = 200; p.sizeYContinue = 80;
		});
		Add<MessageLetsGo>(Text("MessageLetsGo", "LET'S GO!"));
		Add<PassengersController>(Make("PassengersController"));
		Make("PassengerCreator01");
		GameObject siren = Make("Siren");
		Add<AudioSource>(siren);
		Add<Siren>(siren);
	}
}
