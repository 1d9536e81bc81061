/*
 * Drives the menu scenes through the shared Play and Host helpers and checks what they draw, which
 * scene loads next and which static values change. The world score screens are checked in one
 * continuous run, because the running total in LevelManager.score carries from one screen to the
 * next. The high score post and the list are checked against a score server, and the list is also
 * checked without one. The menu buttons, the options pages and the version notice are checked by
 * hovering, clicking and pressing.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Score screens, high scores, menus, options and the version.</summary>
public class MenuTests {
	[Fact]
	public void EachWorldScoreScreenAddsUpItsOwnStagesAndGoesOn() {
		// Each screen at the same index in screens leads to the scene at that index in next.
		string[] screens = { "ScoreLevel", "ScoreLevel02", "ScoreLevel03", "ScoreLevel04", "ScoreLevel05", "ScoreLevel06" };
		string[] next = { "Level02_01", "Level03_01", "Level04_01", "Level05_01", "Level06_01", "SetHighScore" };
		Play.Start("Main");
		int total = 0;
		for(int world = 0; world < 6; world++) {
			Application.LoadLevel(screens[world]);
			Host.Frame();
			// The times are set between the two frames, so only the second frame tallies them.
			for(int slot = 1; slot <= 18; slot++) LevelManager.timeLeft[slot] = slot;
			Host.Frame();
			int first = 3 * world + 1;
			// Each world covers three slots, and each slot's time equals its number, so the sum is
			// first + (first+1) + (first+2) = 3*first + 3, times ten. For world 0 that is
			// (1+2+3)*10 = 60.
			int sum = (3 * first + 3) * 10;
			// The running total adds a fixed 1800 plus 150 more for each later world on top of the
			// stage sum.
			total += sum + 1800 + 150 * world;
			// (first+2)*10 is the line for the world's last stage. The message lists everything
			// drawn, to show why a failed match failed.
			Assert.True(Play.Drew<MonoBehaviour>("" + (first + 2) * 10), string.Join(",", Host.drawn.Select(c => c.text)));
			Assert.True(Play.Drew<MonoBehaviour>("Total Level Rings :" + sum));
			Assert.True(Play.Drew<MonoBehaviour>("" + total));
			Assert.Equal(total, LevelManager.score);
			Host.Key("space");
			Assert.Equal(next[world], Application.loadedLevelName);
		}
	}

	[Fact]
	public void ATypedNameIsPostedWithTheScoreAndThenListed() {
		Play.Start("SetHighScore", Play.ScoreServer());
		LevelManager.score = 4321;
		// The name is typed before the score is read back, so the page shows the typed name and
		// the score set above.
		Host.Type("Ann Lee");
		Assert.True(Play.Drew<scoreFake>("Your score : 4321"));
		Host.Click(Play.Live("Next"));
		Assert.Equal("ThankYou", Application.loadedLevelName);
		// The post goes on after the scene is gone: fetch the list again until it has landed.
		bool listed = false;
		// Up to 30 reloads, 100 ms apart, give the post about three seconds to land.
		for(int i = 0; i < 30 && !listed; i++) {
			System.Threading.Thread.Sleep(100);
			Application.LoadLevel("Highscores");
			Host.Frame();
			Host.Frame();
			Play.Until(() => !Play.Drew<NewHighScore>("Loading Scores"));
			// The trailing newline makes the match stop at the end of the entry, so a longer score
			// that begins with the same digits does not count.
			listed = Host.drawn.Any(c => c.by is NewHighScore && c.text.Contains("Ann Lee 4321\n"));
		}
		Assert.True(listed);
	}

	[Fact]
	public void WithoutTheServerTheScoresListAsksForAConnection() {
		Play.Start("Highscores");
		Play.Until(() => Play.Drew<NewHighScore>("You need to be connected to the \nInternet to get the scores list."));
	}

	[Fact]
	public void MenuButtonsLightUpSpinAndRunTheirActions() {
		Play.Start("Main");
		GUI_NewGame newGame = Play.Live("NewGame").GetComponent<GUI_NewGame>();
		// Entering plays the hover sound, staying over turns the model red and starts its rotate
		// animation, and leaving turns it yellow and stops the animation.
		newGame.OnMouseEnter();
		Assert.True(newGame.SEOver.isPlaying);
		newGame.OnMouseOver();
		Assert.Equal(Color.red, newGame.uno.renderer.material.color);
		Assert.Equal("rotate", newGame.uno.animation.playing);
		newGame.OnMouseExit();
		Assert.Equal(Color.yellow, newGame.uno.renderer.material.color);
		Assert.Null(newGame.uno.animation.playing);
		Host.Click(Play.Live("Highscores"));
		Assert.Equal("Highscores", Application.loadedLevelName);
		Host.Click(Play.Live("Back"));
		Assert.Equal("Main", Application.loadedLevelName);
		Host.Click(Play.Live("Instructions"));
		Assert.Equal("Instructions", Application.loadedLevelName);
		Application.LoadLevel("prompt");
		Host.Frame();
		Host.Click(Play.Live("MainMenu"));
		Assert.Equal("Main", Application.loadedLevelName);
		// Lives are zeroed first, so the later check shows that a new game sets them back to 3.
		LivesScript.lives = 0;
		Host.Click(Play.Live("NewGame"));
		Assert.Equal("Level01", Application.loadedLevelName);
		Assert.Equal(3, LivesScript.lives);
		Application.LoadLevel("ThankYou");
		Host.Frame();
		Host.Press("Back to menu");
		Assert.Equal("Main", Application.loadedLevelName);
		Host.Click(Play.Live("Quit"));
		Assert.True(Host.quit);
	}

	[Fact]
	public void OptionsPagesStoreTheSettingsOpenTheLinksAndWalkBackToTheMenu() {
		// The stubs folder goes first on PATH, so any program the options pages start is looked up
		// there first.
		Environment.SetEnvironmentVariable("PATH", Play.root + "/stubs:" + Environment.GetEnvironmentVariable("PATH"));
		Play.Start("Instructions");
		// Controls 1 to 4 map in order to the Camera, Music_Volume, FX_Volume and Quality
		// preferences, and a quality of 3 shows as Simple.
		Host.Set(1, 1);
		Host.Set(2, 0.8f);
		Host.Set(3, 0.3f);
		Host.Set(4, 3);
		Assert.True(Play.Drew<GUISettingss>("Simple"));
		Assert.Equal(1, PlayerPrefs.GetInt("Camera"));
		Assert.Equal(0.8f, PlayerPrefs.GetFloat("Music_Volume"));
		Assert.Equal(0.3f, PlayerPrefs.GetFloat("FX_Volume"));
		Assert.Equal(3, PlayerPrefs.GetInt("Quality"));
		Assert.Equal(QualityLevel.Simple, QualitySettings.currentLevel);
		Host.Click(Play.Live("Next"));
		Host.Press("License");
		Assert.Contains("End User Agreement", Host.log);
		Host.Click(Play.Live("Next"));
		// The last page has no Next button, and Back then walks the pages in reverse until it
		// reaches Main.
		Assert.True(Play.Drew<GUISettingssTres>("Graphics: no graphics device 0MB\nnone\nnone"));
		Assert.Empty(Host.Find("Next"));
		Host.Click(Play.Live("Back"));
		Assert.True(Play.Drew<GUISettingtsDos>("About us"));
		Assert.NotEmpty(Host.Find("Next"));
		Host.Click(Play.Live("Back"));
		Assert.True(Play.Drew<GUISettingss>("Camera"));
		Host.Click(Play.Live("Back"));
		Assert.Equal("Main", Application.loadedLevelName);
	}

	[Fact]
	public void MainShowsTheVersionAndLinksToANewerOne() {
		Play.Start("Main");
		// Without the score server the version line shows, but the newer-version link never
		// appears. With the server, the link appears and pressing it logs an OpenURL call.
		Host.Run(0.5f);
		Assert.True(Play.Drew<VersionNumber>("Version 1.0"));
		Assert.False(Play.Drew<Versionjuego>());
		Play.Start("Main", Play.ScoreServer());
		Play.Until(() => Play.Drew<Versionjuego>("New version available"));
		Host.Press("New version available");
		Assert.Contains("OpenURL http://www.studio.example/products.html", Host.log);
	}
}
