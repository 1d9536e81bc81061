/*
 * Checks one stage from start to finish through the Play and Host helpers and the static fields
 * that the stage scripts share. These cover the stage table, the timed intro, the platforms and
 * rings, the pickups, ball movement, lives, the clock, the goal panel and the pause menu. Most
 * tests start from Play.Stage and then stage events by touching objects or running time. Shared
 * statics such as LivesScript.lives, GUIRings.rings and the power-up flags are set directly so
 * that one case can be reached.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>A stage, from its table to its goal, and its pause menu.</summary>
public class StageTests {
	[Fact]
	public void EnteringAStageSetsItsTable() {
		Play.Start("Main");
		Application.LoadLevel("Level02_03");
		Host.Run(1);
		Assert.Equal("Stage 3", Swamp.Stage);
		Assert.True(Play.Drew<Swamp>("Goal : 750 Rings"));
		Assert.Equal(750, RingsGoalOne.StageGoal);
		Assert.Equal("AMUNDSEN by ARTIST THREE", GUI_MusicCredits.credits);
		Assert.Equal(35, RingYGenerator.RingsOn);
		Assert.Equal(18f, PlatformMove.speedLimit);
		Assert.Equal("ScoreLevel02", RingsGoalOne.Level);
		Assert.Equal("Level02_03", Continue.LevelCon);
		Assert.Equal("Level02_03", MenuPause.LevelRestart);
	}

	[Fact]
	public void WorldsOneAndSixDrawTheirPlatformIntervalFromAFloatRange() {
		Play.Start("Main");
		// low 1 checks Level01 and low 2 checks Level06_01. Over 20 frames the interval must
		// change at least once and stay within [low, low+1].
		foreach(float low in new[] { 1f, 2f }) {
			Application.LoadLevel(low == 1 ? "Level01" : "Level06_01");
			Host.Frame();
			HashSet<float> seen = new HashSet<float>();
			for(int i = 0; i < 20; i++) {
				Host.Frame();
				seen.Add(Platform_Generator.TiempoGEPla);
			}
			Assert.True(seen.Count > 1);
			Assert.All(seen, v => Assert.InRange(v, low, low + 1));
		}
	}

	[Fact]
	public void TheIntroShowsTheStageThenCountsDownThenReleasesTheBall() {
		Play.Start("Main");
		// Turbo is switched on first, so the check below shows that starting a stage turns it off.
		PTurboDestroy.turboOn = true;
		Host.Click(Play.Live("NewGame"));
		Host.Frame();
		GameObject bola = Play.Live("Bola");
		Assert.True(Play.Drew<Swamp>("Stage 1"));
		Assert.True(Play.Drew<GUI_MusicCredits>("ON THE  INDONESIAN BEACH by ARTIST ONE (ft Artist Two)"));
		Assert.False(bola.renderer.enabled);
		Assert.True(bola.rigidbody.sleeping);
		Assert.False(PTurboDestroy.turboOn);
		Assert.True(Play.Drew<GUI_TurboOff>());
		Assert.False(Play.Drew<GUI_TurboOn>());
		// The phases come at about 3.2 s, 3.95 s, 4.7 s and 5.45 s. The ball wakes, shows and gets
		// its BallMove only at Roll.
		Host.Run(3.2f);
		Assert.True(Play.Drew<GetReady>("Get Ready"));
		Assert.False(Play.Drew<Swamp>());
		Host.Run(0.75f);
		Assert.True(Play.Drew<Set>("Set"));
		Assert.False(Play.Drew<GetReady>());
		Assert.True(bola.rigidbody.sleeping);
		Host.Run(0.75f);
		Assert.True(Play.Drew<Roll>("Roll!"));
		Assert.False(bola.rigidbody.sleeping);
		Assert.True(bola.renderer.enabled);
		Assert.True(bola.GetComponent<BallMove>().enabled);
		Host.Run(0.75f);
		Assert.False(Play.Drew<Roll>());
		Assert.False(Play.Drew<GUI_MusicCredits>());
	}

	[Fact]
	public void StartPlatformsAppearAndGeneratedPlatformsRiseSpeedUpAndGoAtTheTop() {
		Play.Start("Level02_01");
		// The three start platforms sit at these heights, in this order.
		Assert.Equal(new[] { -8.6f, -16f, -24f }, Host.Find("Platform").Select(p => p.transform.position.y));
		GameObject first = Play.Live("Platform");
		Host.Run(6);
		// Rising more than 30 units in 6 s means an average speed above 5, which matches speedP
		// having grown into the range 5.01 to 10.
		Assert.True(first.transform.position.y > -8.6f + 6 * 5);
		Assert.True(Host.Find("Platform").Length > 3);
		Assert.InRange(PlatformMove.speedP, 5.01f, 10f);
		// Putting a platform just under y = 70 removes it on the next frame. Touching
		// PlataformCollision removes another platform straight away.
		first.transform.position = new Vector3(250, 69.99f, -3);
		Host.Frame();
		Assert.DoesNotContain(first, Host.Find("Platform"));
		GameObject other = Play.Live("Platform");
		Host.Touch(Play.Live("PlataformCollision"), other);
		Assert.DoesNotContain(other, Host.Find("Platform"));
	}

	[Fact]
	public void TheBallCollectsYellowBlueAndRedRings() {
		Play.Stage("Level01");
		Host.Run(1.5f);
		Assert.Equal(40, Host.Find("RingY").Length);
		GameObject bola = Play.Live("Bola");
		Host.Touch(Play.Live("RingY"), bola);
		Host.Touch(Play.Live("RingB"), bola);
		Host.Touch(Play.Live("RingR"), bola);
		// One ring of each colour brings the count to 61. The yellow count stays at 40, so a
		// collected yellow ring is replaced.
		Assert.Equal(61, GUIRings.rings);
		Assert.True(Play.Drew<GUIRings>("x 61"));
		Assert.Equal(40, Host.Find("RingY").Length);
	}

	[Fact]
	public void ARingAtABoundaryGoesWithoutScoringAndAYellowOneFreesItsSlot() {
		Play.Stage("Level01");
		foreach(string ring in new[] { "RingY", "RingB", "RingR" }) {
			GameObject gone = Play.Live(ring);
			// Touching a boundary removes a ring of any colour and scores nothing, and the yellow
			// count returns to 40.
			Host.Touch(gone, Play.Live("Top"));
			Assert.DoesNotContain(gone, Host.Find(ring));
		}
		Assert.Equal(40, Host.Find("RingY").Length);
		Assert.Equal(0, GUIRings.rings);
	}

	[Fact]
	public void PickupsSetTheirFlagsSwapTheirIconsAndAddALife() {
		Play.Stage("Level01");
		GameObject bola = Play.Live("Bola");
		PowerUpGenerator powerUps = (PowerUpGenerator)Object.FindObjectOfType(typeof(PowerUpGenerator));
		// The first three prefabs in the generator's arr each set one flag, turbo, teleport and
		// gravity, and swap its off icon for the on icon. The lives prefab raises the lives from 3
		// to 4.
		for(int i = 0; i < 3; i++) Host.Touch(Object.Instantiate((GameObject)powerUps.arr[i], new Vector3(250, -5, -3), Quaternion.identity), bola);
		Host.Frame();
		Assert.True(PTurboDestroy.turboOn);
		Assert.True(PTeleportDestroy.teleportOn);
		Assert.True(PGravityDestroy.GravityOn);
		Assert.True(Play.Drew<GUI_TurboOn>() && Play.Drew<GUI_TeleOn>() && Play.Drew<GUI_GravityOn>());
		Assert.False(Play.Drew<GUI_TurboOff>() || Play.Drew<GUI_TeleOff>() || Play.Drew<GUI_GravityOff>());
		PowerLivesGenerator lives = (PowerLivesGenerator)Object.FindObjectOfType(typeof(PowerLivesGenerator));
		Host.Touch(Object.Instantiate(lives.prefab1, new Vector3(250, -5, -3), Quaternion.identity), bola);
		Assert.True(Play.Drew<LivesScript>("x 4"));
	}

	[Fact]
	public void TheAxisMovesTheBallAndTurboDoublesThePush() {
		Play.Stage("Level01");
		Transform ball = Play.Live("Bola").transform;
		Host.Axis(1);
		float x = ball.position.x;
		Host.Run(1);
		// This is one second of push with turbo off. With turbo on, the same second covers twice
		// the distance, checked to three decimal places.
		float plain = ball.position.x - x;
		Assert.True(plain > 0);
		PTurboDestroy.turboOn = true;
		x = ball.position.x;
		Host.Run(1);
		Assert.Equal(2 * plain, ball.position.x - x, 3);
	}

	[Fact]
	public void ABoundaryCostsALifeAndPutsTheBallBackUnlessInvincibilityTakesTheHit() {
		Play.Stage("Level01");
		GameObject bola = Play.Live("Bola");
		float start = bola.transform.position.x;
		// Touching Top before any platform costs no life. After a platform touch and some
		// movement, Top costs one life and puts the ball back at its starting x.
		Host.Touch(bola, Play.Live("Top"));
		Assert.Equal(3, LivesScript.lives);
		Host.Touch(Play.Live("Platform"), bola);
		Host.Axis(1);
		Host.Run(0.5f);
		Host.Axis(0);
		Host.Touch(bola, Play.Live("Top"));
		Assert.True(Play.Drew<LivesScript>("x 2"));
		Assert.Equal(start, bola.transform.position.x);
		PowerInviGenerator shields = (PowerInviGenerator)Object.FindObjectOfType(typeof(PowerInviGenerator));
		// With invincibility, the first Bottom hit after a platform costs nothing, and the next
		// one costs a life, from 2 to 1.
		Host.Touch(Object.Instantiate(shields.prefab1, new Vector3(250, -5, -3), Quaternion.identity), bola);
		Host.Touch(Play.Live("Platform"), bola);
		Host.Touch(bola, Play.Live("Bottom"));
		Assert.Equal(2, LivesScript.lives);
		Host.Touch(Play.Live("Platform"), bola);
		Host.Touch(bola, Play.Live("Bottom"));
		Assert.Equal(1, LivesScript.lives);
	}

	[Fact]
	public void WithNoLivesTheDemoShowsYouLostThenThePrompt() {
		Play.Stage("Level01");
		// At one life, a platform touch and then Top ends the game. The demo hides the ball, shows
		// You Lost, stays in Level01 through 1.8 s and is on the prompt by 2.1 s.
		LivesScript.lives = 1;
		GameObject bola = Play.Live("Bola");
		Host.Touch(Play.Live("Platform"), bola);
		Host.Touch(bola, Play.Live("Top"));
		Host.Frame();
		Assert.True(Play.Drew<YouLost>("You Lost"));
		Assert.False(bola.renderer.enabled);
		Host.Run(1.8f);
		Assert.Equal("Level01", Application.loadedLevelName);
		Host.Run(0.3f);
		Assert.Equal("prompt", Application.loadedLevelName);
	}

	[Fact]
	public void WithNoLivesTheFullGameOffersTheStageAgainOrTheMenu() {
		Play.Stage("Level01_02");
		GameController.demoMode = false;
		// With zero lives in the full game, time stops and You Lost is not shown. Yes reloads the
		// same stage with 3 lives, and No goes to Main.
		LivesScript.lives = 0;
		Host.Run(0.1f);
		Assert.Equal(0, Time.timeScale);
		Assert.False(Play.Drew<YouLost>());
		Host.Press("Yes");
		Assert.Equal("Level01_02", Application.loadedLevelName);
		Assert.Equal(3, LivesScript.lives);
		Host.Run(1);
		Assert.False(Play.Drew<Continue>());
		LivesScript.lives = 0;
		Host.Run(0.1f);
		Host.Press("No");
		Assert.Equal("Main", Application.loadedLevelName);
	}

	[Fact]
	public void TheStageClockCountsDownFromSixSecondsInAndStopsAtZero() {
		Play.Start("Level01");
		// At 60.5 s the clock reads 1:05. After 64 s more it is at 1 with the warning playing, and
		// after 5 s more it holds at 0:00.
		Host.Run(60.5f);
		Assert.True(Play.Drew<GUI_Tiempo01>("1:05"));
		Assert.Equal(65, LevelManager.timeLeft[1]);
		AudioSource warning = Play.Live("TimeUp").GetComponent<AudioSource>();
		Host.Run(64);
		Assert.Equal(1, LevelManager.timeLeft[1]);
		Assert.True(warning.isPlaying);
		// A warning that has ended does not start again within the same second.
		warning.Stop();
		Host.Frame();
		Assert.False(warning.isPlaying);
		Host.Run(5);
		Assert.True(Play.Drew<GUI_Tiempo01>("0:00"));
		Assert.Equal(0, LevelManager.timeLeft[1]);
		// FormatTime splits 125 seconds into 2 minutes and 5 seconds.
		Assert.Equal("2:05", new GUI_Tiempo02().FormatTime(125));
	}

	[Fact]
	public void ReachingTheGoalShowsThePanelFreezesTheGameAndSpaceGoesOn() {
		Play.Stage("Level01");
		// With the count one short of the goal, one yellow ring reaches it. The game then starts
		// the fireworks and the goal sound, stops the music and nearly freezes time.
		GUIRings.rings = 499;
		Host.Touch(Play.Live("RingY"), Play.Live("Bola"));
		Host.Frame();
		Assert.True(Play.Live("fireworks").active);
		Assert.False(Play.Live("Music").GetComponent<AudioSource>().isPlaying);
		Assert.True(Play.Live("MusicSE").GetComponent<AudioSource>().isPlaying);
		Assert.True(Time.timeScale < 0.001f);
		int left = LevelManager.timeLeft[1];
		Assert.True(left > 100);
		Assert.True(Play.Drew<GUI_GoalCompleted>("Goal Reached"));
		// The bonus is ten rings per second left, so 110 seconds would give 1100.
		Assert.True(Play.Drew<GUI_GoalCompleted>("Bonus = " + left * 10 + " Rings"));
		Host.Run(5);
		// The clock does not move while the panel is shown.
		Assert.Equal(left, LevelManager.timeLeft[1]);
		Host.Key("space");
		Assert.Equal("Level01_02", Application.loadedLevelName);
	}

	[Fact]
	public void TheLastDemoStageGoesToThePromptAndInTheFullGameToTheScores() {
		foreach(bool demo in new[] { true, false }) {
			Play.Stage("Level01_03");
			GameController.demoMode = demo;
			// 700 rings is enough for this stage's goal. Space then leads to the prompt in the
			// demo and to ScoreLevel in the full game.
			GUIRings.rings = 700;
			Host.Frame();
			Host.Key("space");
			Assert.Equal(demo ? "prompt" : "ScoreLevel", Application.loadedLevelName);
		}
	}

	[Fact]
	public void EscapePausesAndThePausePageResumesRestartsOrExits() {
		Play.Stage("Level01");
		Host.Key("escape");
		Assert.Equal(0, Time.timeScale);
		Assert.True(Play.Drew<MenuPause>("Resume"));
		// While paused, timeSinceLevelLoad does not advance.
		float paused = Time.timeSinceLevelLoad;
		Host.Run(2);
		Assert.Equal(paused, Time.timeSinceLevelLoad);
		Host.Press("Resume");
		Assert.Equal(1, Time.timeScale);
		Host.Key("escape");
		// A second escape unpauses, just as Resume does. Restart reloads the stage with
		// timeSinceLevelLoad back at 0, and Exit goes to Main.
		Host.Key("escape");
		Assert.Equal(1, Time.timeScale);
		Assert.False(Play.Drew<MenuPause>());
		Host.Key("escape");
		Host.Press("Restart");
		Assert.Equal("Level01", Application.loadedLevelName);
		Assert.Equal(0, Time.timeSinceLevelLoad);
		Host.Key("escape");
		Host.Press("Exit");
		Assert.Equal("Main", Application.loadedLevelName);
	}
}
