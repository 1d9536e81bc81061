/*
 * Builds each scene in code, with no scene files, when the host asks for it by name. Install hands
 * the name list and Build to the host. Build then picks a stage, a score page or one of the menu
 * pages from the name. Small helpers make objects that all carry a Renderer. They attach scripts
 * and set script fields by reflection, so a field that a script lacks is skipped. Generator
 * prefabs are made outside the scene and only appear once they are instantiated.
 */
using System;
using UnityEngine;

/// <summary>
/// The host's part: the scenes in build order, each assembled in code with only the objects its
/// scripts need. Missing art is a blank object.
/// </summary>
public static class Scenes {
	/// <summary>
	/// The order is the build order. Main is index 0 and Level01 to Level06_03 are indexes 1 to 18,
	/// which matches LevelManager.timeLeft's slots.
	/// </summary>
	public static readonly string[] names = {
		"Main",
		"Level01", "Level01_02", "Level01_03", "Level02_01", "Level02_02", "Level02_03",
		"Level03_01", "Level03_02", "Level03_03", "Level04_01", "Level04_02", "Level04_03",
		"Level05_01", "Level05_02", "Level05_03", "Level06_01", "Level06_02", "Level06_03",
		"ScoreLevel", "ScoreLevel02", "ScoreLevel03", "ScoreLevel04", "ScoreLevel05", "ScoreLevel06",
		"SetHighScore", "prompt", "Highscores", "Instructions", "ThankYou",
	};
	/// <summary>The score and version server, in place of the addresses set in the inspector.</summary>
	public static string server = "http://127.0.0.1:8642/highscores/";

	/// <summary>
	/// This must run before Host.Load, which checks the name against scenes and calls build.
	/// </summary>
	public static void Install() {
		Host.scenes = names;
		Host.build = Build;
	}

	static void Build(string name) {
		if(name.StartsWith("Level")) { Stage(name); return; }
		// Substring(10) strips "ScoreLevel". "ScoreLevel" gives GUI_LevelScore and "ScoreLevel03"
		// gives GUI_LevelScore03, looked up in the Game assembly.
		if(name.StartsWith("ScoreLevel")) { Add(Type.GetType("GUI_LevelScore" + name.Substring(10) + ", Game"), name); return; }
		switch(name) {
		case "Main":
			Controller();
			Add<Variables>("Variables");
			Button<GUI_NewGame>("NewGame", "NewGame");
			Button<GUI_Highscores>("Highscores", "Highscores");
			Button<GUI_Instructions>("Instructions", "Instructions");
			Button<GUI_Quit>("Quit", "Quit");
			Add<GUI_MusicCreditsMain>("GUI_MusicCreditsMain");
			Add<VersionNumber>("VersionNumber");
			Add<Versionjuego>("Versionjuego");
			break;
		case "SetHighScore":
			Controller();
			Scores();
			Add<scoreFake>("scoreFake");
			Button<GUI_Next>("Next", "SubmitScore");
			break;
		case "prompt":
			Controller();
			Button<GUI_BotonesPrompt>("NewGame", "NewGame");
			Button<GUI_BotonesPrompt>("Quit", "Quit");
			Button<GUI_MainM>("MainMenu", "MainMenu");
			break;
		case "Highscores":
			Controller();
			Scores();
			Button<GUI_Back>("Back", "MainMenu");
			break;
		case "Instructions":
			GameObject options = Blank("Options");
			options.AddComponent<GUISettingss>();
			options.AddComponent<GUISettingtsDos>();
			options.AddComponent<GUISettingssTres>();
			GameObject arrow = Blank("NextArrow");
			// These two buttons name no action. The switcher and the back button are linked to
			// each other and to the arrow through their fields.
			GUI_OptionsSwitcher next = Button<GUI_OptionsSwitcher>("Next", null);
			next.tres = arrow;
			GUI_BackInst back = Button<GUI_BackInst>("Back", null);
			back.dos = next.gameObject;
			back.tres = arrow;
			break;
		case "ThankYou":
			Add<GUI_ThankYou>("GUI_ThankYou");
			break;
		}
	}

	/// <summary>A stage of world N: the ball, the intro, the HUD, the generators and the goal.</summary>
	static void Stage(string name) {
		// The digit after "Level" is the world: "Level03_02" has '3' at index 6, so world is 3 and
		// PlatIniLevel3 is added.
		int world = name[6] - '0';
		GameObject bola = Blank("Bola", "Bola");
		// This must be set while building, since OnContact stores the start position in its Start.
		bola.transform.position = new Vector3(250, 0, -2.5f);
		bola.AddComponent<Rigidbody>();
		bola.AddComponent<BallMove>();
		bola.AddComponent<OnContact>();
		StartGame start = Add<StartGame>("StartGame");
		start.bola = bola;
		start.FXTurbo = Blank("FXTurbo");
		start.FXGravedad = Blank("FXGravedad");
		// Each intro and HUD script goes on its own object, named after its type.
		foreach(Type intro in new[] { typeof(Swamp), typeof(GetReady), typeof(Set), typeof(Roll), typeof(GUI_MusicCredits), typeof(GUIRings), typeof(YouLost), typeof(Continue), typeof(MenuPause), typeof(GUI_GoalCompleted), typeof(GUI_TurboOff), typeof(GUI_TurboOn), typeof(GUI_TeleOff), typeof(GUI_TeleOn), typeof(GUI_GravityOff), typeof(GUI_GravityOn) })
			Add(intro, intro.Name);
		LivesScript lives = Add<LivesScript>("LivesScript");
		lives.bola = bola;
		lives.imagen = Add<GUI_Img>("GUI_Img").gameObject;
		Add<GUI_Tiempo01>("GUI_Tiempo01").SETimeUP = Sound("TimeUp");

		Add<RingYGenerator>("RingYGenerator").Ring1 = Prefab("RingY", "Rings", typeof(RingsDestroy), "Explorings");
		Add<RingBGenerator>("RingBGenerator").Ring3 = Prefab("RingB", "Rings", typeof(RingDestroyBlue), "ExploringsB");
		Add<RingRGenerator>("RingRGenerator").RingR = Prefab("RingR", "Rings", typeof(RingsDestroyRed), "ExploringsR");
		GameObject[] platforms = new GameObject[9];
		// These are nine separate prefabs. Fill sets prefab1 to prefab9, or platS1 to platS9, only
		// where the script has that field.
		for(int i = 0; i < 9; i++) platforms[i] = Prefab("Platform", "Plataformas", typeof(PlatformMove), null);
		Fill(Add<Platform_Generator>("Platform_Generator"), "prefab", platforms);
		Fill(Add(Type.GetType("PlatIniLevel" + world + ", Game"), "PlatIniLevel" + world), "prefab", platforms);
		Fill(Add<PlatformGeneratorSpecial>("PlatformGeneratorSpecial"), "platS", platforms);
		Fill(Add<PlatformGeneSpecialMove>("PlatformGeneSpecialMove"), "platS", platforms);
		Fill(Add<PowerUpGenerator>("PowerUpGenerator"), "prefab", new[] {
			Prefab("Turbo", "PowerUps", typeof(PTurboDestroy), "ExploPG"),
			Prefab("Teleport", "PowerUps", typeof(PTeleportDestroy), "ExploPG"),
			Prefab("Gravity", "PowerUps", typeof(PGravityDestroy), "ExploPG") });
		Add<PowerLivesGenerator>("PowerLivesGenerator").prefab1 = Prefab("Life", "PowerUps", typeof(PLifeDestroy), "ExploPG");
		Add<PowerInviGenerator>("PowerInviGenerator").prefab1 = Prefab("Invincibility", "PowerUps", typeof(PInvicibilityDestroy), "ExploPG");

		// Both bounds are tagged Limites, so the ball hitting them after it has landed costs a
		// life.
		Blank("Top", "Limites").transform.position = new Vector3(250, 72, -2.5f);
		Blank("Bottom", "Limites").transform.position = new Vector3(250, -50, -2.5f);
		Add<PlataformCollision>("PlataformCollision").transform.position = new Vector3(250, 70, -2.5f);

		AudioSource music = Sound("Music");
		music.Play();
		GameObject fireworks = Blank("fireworks");
		// Load only wakes active objects, and Frame skips inactive ones, so the fireworks stay
		// idle until they are switched on.
		fireworks.active = false;
		// Only Level01_03 gets the demo goal script; every other stage gets RingsGoalOne.
		if(name == "Level01_03") {
			RingsGoalDemo goal = Add<RingsGoalDemo>("RingsGoalDemo");
			goal.MusicBG = music;
			goal.fireworks = fireworks;
		} else {
			RingsGoalOne goal = Add<RingsGoalOne>("RingsGoalOne");
			goal.MusicBG = music;
			goal.fireworks = fireworks;
		}
		// Frame only starts enabled behaviours, so MusicSE's Start, which plays the sound, waits
		// until the script is enabled.
		Sound("MusicSE").gameObject.AddComponent<MusicSE>().enabled = false;
	}

	static void Controller() {
		Add<GameController>("GameController").versionUrl = server + "version.txt";
	}

	static void Scores() {
		NewHighScore scores = Add<NewHighScore>("NewHighScore");
		scores.addScoreUrl = server + "addscore.php?";
		scores.highscoreUrl = server + "display.php";
	}

	/// <summary>
	/// Every object gets a Renderer, so scripts that use renderer find one.
	/// </summary>
	static GameObject Blank(string name, string tag = "Untagged") {
		GameObject go = new GameObject(name);
		go.tag = tag;
		go.AddComponent<Renderer>();
		return go;
	}

	static T Add<T>(string name) where T : Component {
		return (T)Add(typeof(T), name);
	}

	/// <summary>
	/// Each component gets a new object of its own.
	/// </summary>
	static Component Add(Type type, string name) {
		return Blank(name).AddComponent(type);
	}

	static AudioSource Sound(string name) {
		return Blank(name).AddComponent<AudioSource>();
	}

	/// <summary>A 3-D text button: its script, its hover sound, its spin, and the action it names.</summary>
	static T Button<T>(string name, string action) where T : Component {
		T button = Add<T>(name);
		button.gameObject.AddComponent<Animation>();
		Wire(button, "action", action);
		Wire(button, "uno", button.gameObject);
		// action, uno and SEOver are filled only if the script declares them.
		Wire(button, "SEOver", button.gameObject.AddComponent<AudioSource>());
		return button;
	}

	/// <summary>A prefab (not in the scene) with its script and a blank explosion.</summary>
	static GameObject Prefab(string name, string tag, Type script, string explosion) {
		// The prefab is not in the scene's object list, so it gets no frames and Find does not
		// return it. Only its clones take part.
		GameObject prefab = Host.Prefab(name);
		prefab.tag = tag;
		prefab.AddComponent<Renderer>();
		Component c = prefab.AddComponent(script);
		if(explosion != null) Wire(c, explosion, Host.Prefab("Explosion"));
		return prefab;
	}

	/// <summary>Sets the fields prefix1, prefix2, ... that the script has.</summary>
	static void Fill(Component script, string prefix, GameObject[] prefabs) {
		for(int i = 0; i < prefabs.Length; i++) Wire(script, prefix + (i + 1), prefabs[i]);
	}

	static void Wire(Component script, string field, object value) {
		// GetField with no flags finds public instance fields only. A missing field leaves the
		// script unchanged.
		System.Reflection.FieldInfo f = script.GetType().GetField(field);
		if(f != null) f.SetValue(script, value);
	}
}
