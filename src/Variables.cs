/*
 * Tunes each stage by the name of the loaded scene, writing its values into static fields of other
 * game classes. Awake leaves one persistent instance, and Update compares
 * Application.loadedLevelName with eighteen names, three stages for each of six worlds. It then
 * writes that stage's labels, music credit, numbers for the generator and platform classes, ring
 * goal, and the scene names used for moving on, continuing and restarting. A scene's values are in
 * place only after this object's first Update in it, so code that reads them earlier sees the
 * previous scene's values. A scene with none of these names changes nothing.
 */
using UnityEngine;

[System.Serializable]
public class Variables : MonoBehaviour {
	/// <summary>
	/// Awake runs when the object loads, before its first Update. A second instance counts more
	/// than one Variables, destroys its own GameObject and returns, so only the first instance
	/// reaches DontDestroyOnLoad. Destroy takes effect at the end of the frame, so two copies
	/// loaded into the same scene both count 2 and both remove themselves.
	/// </summary>
	public void Awake() {
		// Keeps this object alive across scene loads, so one instance serves every stage without
		// being placed again in each scene. The copy in a reloaded Main goes.
		if(Object.FindObjectsOfType(typeof(Variables)).Length > 1) { Object.Destroy(gameObject); return; }
		Object.DontDestroyOnLoad(this);
	}
	/// <summary>
	/// Runs every frame and writes the whole set again each time, so a value changed elsewhere
	/// during play is overwritten on the next frame while the scene stays loaded. The ifs are
	/// separate, not chained, but the names are distinct, so at most one block runs per frame.
	/// </summary>
	public void Update() {
		// The first world's blocks step up by stage, and the later worlds repeat the same shape
		// with shifted numbers, as traced on the lines below.
		if(Application.loadedLevelName=="Level01") {
			// Stage reads Stage 1 to Stage 3 inside each world, and Goal is the text of the
			// StageGoal number set further down, 500 here.
			Swamp.Stage="Stage 1";
			Swamp.Goal="500 Rings";
			GUI_MusicCredits.credits="ON THE  INDONESIAN BEACH by ARTIST ONE (ft Artist Two)";
			// Float bounds, as in every world, give a fresh value in the range every frame.
			Platform_Generator.TiempoGEPla=Random.Range(1f,2f);
			// tiempoGeSP is 5 only here and 4 in every other block, while tiempoGeSpM falls 8, 7,
			// 6 over the three stages of every world.
			PlatformGeneratorSpecial.tiempoGeSP=5;
			PlatformGeneSpecialMove.tiempoGeSpM=8;
			// speedLimit is twice speedP in every block, and speedP rises by one per stage. Each
			// world's first stage repeats the speedP of the previous world's third, as Level01_03
			// and Level02_01 both use 7.
			PlatformMove.speedP=5;
			PlatformMove.speedLimit=10;
			// TiempoGePU starts at the world number plus one and grows by one per stage:
			// Level04_03 gives 5 plus 2, which is 7.
			PowerUpGenerator.TiempoGePU=2;
			PowerLivesGenerator.TiempoGeLi=5;
			// TiempoGeIn is twice TiempoGeLi in every block, here 10 against 5.
			PowerInviGenerator.TiempoGeIn=10;
			// TiempoGeBR and TiempoGeRR equal the world number and one more, so world 1 gives 1
			// and 2 and world 6 gives 6 and 7.
			RingBGenerator.TiempoGeBR=1;
			RingRGenerator.TiempoGeRR=2;
			// RingsOn is the same for all three stages of a world and drops by 5 per world, from
			// 40 here to 15 in world 6.
			RingYGenerator.RingsOn=40;
			// Each stage goal is 100 above the one before in its world, and each world starts 50
			// above the last: 500, 550, 600 and so on up to 750.
			RingsGoalOne.StageGoal=500;
			// Level names the scene after this one: the next stage in the same world, or a
			// ScoreLevel scene after a third stage.
			RingsGoalOne.Level="Level01_02";
			// LevelCon and LevelRestart both name the current scene, here and in every other
			// block.
			Continue.LevelCon="Level01";
			MenuPause.LevelRestart="Level01";
		}
		if(Application.loadedLevelName=="Level01_02") {
			Swamp.Stage="Stage 2";
			Swamp.Goal="600 Rings";
			GUI_MusicCredits.credits="ON THE  INDONESIAN BEACH by ARTIST ONE (ft Artist Two)";
			Platform_Generator.TiempoGEPla=Random.Range(1f,2f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=7;
			PlatformMove.speedP=6;
			PlatformMove.speedLimit=12;
			PowerUpGenerator.TiempoGePU=3;
			PowerLivesGenerator.TiempoGeLi=6;
			PowerInviGenerator.TiempoGeIn=12;
			RingBGenerator.TiempoGeBR=1;
			RingRGenerator.TiempoGeRR=2;
			RingYGenerator.RingsOn=40;
			RingsGoalOne.StageGoal=600;
			RingsGoalOne.Level="Level01_03";
			Continue.LevelCon="Level01_02";
			MenuPause.LevelRestart="Level01_02";
		}
		if(Application.loadedLevelName=="Level01_03") {
			Swamp.Stage="Stage 3";
			Swamp.Goal="700 Rings";
			GUI_MusicCredits.credits="ON THE  INDONESIAN BEACH by ARTIST ONE (ft Artist Two)";
			Platform_Generator.TiempoGEPla=Random.Range(1f,2f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=6;
			PlatformMove.speedP=7;
			PlatformMove.speedLimit=14;
			PowerUpGenerator.TiempoGePU=4;
			PowerLivesGenerator.TiempoGeLi=5;
			PowerInviGenerator.TiempoGeIn=10;
			RingBGenerator.TiempoGeBR=1;
			RingRGenerator.TiempoGeRR=2;
			RingYGenerator.RingsOn=40;
			// This third stage writes its goal to RingsGoalDemo, not RingsGoalOne, and sets no
			// RingsGoalOne.Level.
			RingsGoalDemo.StageGoal=700;
			Continue.LevelCon="Level01_03";
			MenuPause.LevelRestart="Level01_03";
		}
		if(Application.loadedLevelName=="Level02_01") {
			Swamp.Stage="Stage 1";
			Swamp.Goal="550 Rings";
			GUI_MusicCredits.credits="AMUNDSEN by ARTIST THREE";
			// Each world moves both bounds up by 0.2: 1 to 2 in world 1, 1.2 to 2.2 here, and so
			// on up to 2 to 3 in world 6.
			Platform_Generator.TiempoGEPla=Random.Range(1.2f,2.2f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=8;
			PlatformMove.speedP=7;
			PlatformMove.speedLimit=14;
			PowerUpGenerator.TiempoGePU=3;
			PowerLivesGenerator.TiempoGeLi=6;
			PowerInviGenerator.TiempoGeIn=12;
			RingBGenerator.TiempoGeBR=2;
			RingRGenerator.TiempoGeRR=3;
			RingYGenerator.RingsOn=35;
			RingsGoalOne.StageGoal=550;
			RingsGoalOne.Level="Level02_02";
			Continue.LevelCon="Level02_01";
			MenuPause.LevelRestart="Level02_01";
		}
		if(Application.loadedLevelName=="Level02_02") {
			Swamp.Stage="Stage 2";
			Swamp.Goal="650 Rings";
			GUI_MusicCredits.credits="AMUNDSEN by ARTIST THREE";
			Platform_Generator.TiempoGEPla=Random.Range(1.2f,2.2f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=7;
			PlatformMove.speedP=8;
			PlatformMove.speedLimit=16;
			PowerUpGenerator.TiempoGePU=4;
			PowerLivesGenerator.TiempoGeLi=6;
			PowerInviGenerator.TiempoGeIn=12;
			RingBGenerator.TiempoGeBR=2;
			RingRGenerator.TiempoGeRR=3;
			RingYGenerator.RingsOn=35;
			RingsGoalOne.StageGoal=650;
			RingsGoalOne.Level="Level02_03";
			Continue.LevelCon="Level02_02";
			MenuPause.LevelRestart="Level02_02";
		}
		if(Application.loadedLevelName=="Level02_03") {
			Swamp.Stage="Stage 3";
			Swamp.Goal="750 Rings";
			GUI_MusicCredits.credits="AMUNDSEN by ARTIST THREE";
			Platform_Generator.TiempoGEPla=Random.Range(1.2f,2.2f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=6;
			PlatformMove.speedP=9;
			PlatformMove.speedLimit=18;
			PowerUpGenerator.TiempoGePU=5;
			PowerLivesGenerator.TiempoGeLi=6;
			PowerInviGenerator.TiempoGeIn=12;
			RingBGenerator.TiempoGeBR=2;
			RingRGenerator.TiempoGeRR=3;
			RingYGenerator.RingsOn=35;
			RingsGoalOne.StageGoal=750;
			// The last stage of world 2 leads to ScoreLevel02 rather than a Level scene, and
			// worlds 3 to 6 end the same way with their own number.
			RingsGoalOne.Level="ScoreLevel02";
			Continue.LevelCon="Level02_03";
			MenuPause.LevelRestart="Level02_03";
		}
		// In every block the tested scene name, LevelCon and LevelRestart are the same string, so
		// a new or renamed block has to change all three together.
		if(Application.loadedLevelName=="Level03_01") {
			Swamp.Stage="Stage 1";
			Swamp.Goal="600 Rings";
			GUI_MusicCredits.credits="TERPSOCHORE'S MIRRORBALL by ARTIST FOUR";
			Platform_Generator.TiempoGEPla=Random.Range(1.4f,2.4f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=8;
			PlatformMove.speedP=9;
			PlatformMove.speedLimit=18;
			PowerUpGenerator.TiempoGePU=4;
			PowerLivesGenerator.TiempoGeLi=7;
			PowerInviGenerator.TiempoGeIn=14;
			RingBGenerator.TiempoGeBR=3;
			RingRGenerator.TiempoGeRR=4;
			RingYGenerator.RingsOn=30;
			RingsGoalOne.StageGoal=600;
			RingsGoalOne.Level="Level03_02";
			Continue.LevelCon="Level03_01";
			MenuPause.LevelRestart="Level03_01";
		}
		if(Application.loadedLevelName=="Level03_02") {
			Swamp.Stage="Stage 2";
			Swamp.Goal="700 Rings";
			GUI_MusicCredits.credits="TERPSOCHORE'S MIRRORBALL by ARTIST FOUR";
			Platform_Generator.TiempoGEPla=Random.Range(1.4f,2.4f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=7;
			PlatformMove.speedP=10;
			PlatformMove.speedLimit=20;
			PowerUpGenerator.TiempoGePU=5;
			PowerLivesGenerator.TiempoGeLi=7;
			PowerInviGenerator.TiempoGeIn=14;
			RingBGenerator.TiempoGeBR=3;
			RingRGenerator.TiempoGeRR=4;
			RingYGenerator.RingsOn=30;
			RingsGoalOne.StageGoal=700;
			RingsGoalOne.Level="Level03_03";
			Continue.LevelCon="Level03_02";
			MenuPause.LevelRestart="Level03_02";
		}
		if(Application.loadedLevelName=="Level03_03") {
			Swamp.Stage="Stage 3";
			Swamp.Goal="800 Rings";
			GUI_MusicCredits.credits="TERPSOCHORE'S MIRRORBALL by ARTIST FOUR";
			Platform_Generator.TiempoGEPla=Random.Range(1.4f,2.4f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=6;
			PlatformMove.speedP=11;
			PlatformMove.speedLimit=22;
			PowerUpGenerator.TiempoGePU=6;
			PowerLivesGenerator.TiempoGeLi=7;
			PowerInviGenerator.TiempoGeIn=14;
			RingBGenerator.TiempoGeBR=3;
			RingRGenerator.TiempoGeRR=4;
			RingYGenerator.RingsOn=30;
			RingsGoalOne.StageGoal=800;
			RingsGoalOne.Level="ScoreLevel03";
			Continue.LevelCon="Level03_03";
			MenuPause.LevelRestart="Level03_03";
		}
		// World 4 runs speedP from 11 to 13 with limits 22 to 26, and goals 650, 750 and 850.
		if(Application.loadedLevelName=="Level04_01") {
			Swamp.Stage="Stage 1";
			Swamp.Goal="650 Rings";
			GUI_MusicCredits.credits="BHAGRALOUNGE by ARTIST FOUR";
			Platform_Generator.TiempoGEPla=Random.Range(1.6f,2.6f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=8;
			PlatformMove.speedP=11;
			PlatformMove.speedLimit=22;
			PowerUpGenerator.TiempoGePU=5;
			PowerLivesGenerator.TiempoGeLi=8;
			PowerInviGenerator.TiempoGeIn=16;
			RingBGenerator.TiempoGeBR=4;
			RingRGenerator.TiempoGeRR=5;
			RingYGenerator.RingsOn=25;
			RingsGoalOne.StageGoal=650;
			RingsGoalOne.Level="Level04_02";
			Continue.LevelCon="Level04_01";
			MenuPause.LevelRestart="Level04_01";
		}
		if(Application.loadedLevelName=="Level04_02") {
			Swamp.Stage="Stage 2";
			Swamp.Goal="750 Rings";
			GUI_MusicCredits.credits="BHAGRALOUNGE by ARTIST FOUR";
			Platform_Generator.TiempoGEPla=Random.Range(1.6f,2.6f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=7;
			PlatformMove.speedP=12;
			PlatformMove.speedLimit=24;
			PowerUpGenerator.TiempoGePU=6;
			PowerLivesGenerator.TiempoGeLi=8;
			PowerInviGenerator.TiempoGeIn=16;
			RingBGenerator.TiempoGeBR=4;
			RingRGenerator.TiempoGeRR=5;
			RingYGenerator.RingsOn=25;
			RingsGoalOne.StageGoal=750;
			RingsGoalOne.Level="Level04_03";
			Continue.LevelCon="Level04_02";
			MenuPause.LevelRestart="Level04_02";
		}
		if(Application.loadedLevelName=="Level04_03") {
			Swamp.Stage="Stage 3";
			Swamp.Goal="850 Rings";
			GUI_MusicCredits.credits="BHAGRALOUNGE by ARTIST FOUR";
			Platform_Generator.TiempoGEPla=Random.Range(1.6f,2.6f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=6;
			PlatformMove.speedP=13;
			PlatformMove.speedLimit=26;
			PowerUpGenerator.TiempoGePU=7;
			PowerLivesGenerator.TiempoGeLi=8;
			PowerInviGenerator.TiempoGeIn=16;
			RingBGenerator.TiempoGeBR=4;
			RingRGenerator.TiempoGeRR=5;
			RingYGenerator.RingsOn=25;
			RingsGoalOne.StageGoal=850;
			RingsGoalOne.Level="ScoreLevel04";
			Continue.LevelCon="Level04_03";
			MenuPause.LevelRestart="Level04_03";
		}
		// World 5 reaches speedP 15 at its third stage, the value world 6 then starts from.
		if(Application.loadedLevelName=="Level05_01") {
			Swamp.Stage="Stage 1";
			Swamp.Goal="700 Rings";
			GUI_MusicCredits.credits="HYPNOTIC PLACE by ARTIST ONE (ft Artist Five, Artist Six, Artist Seven and Artist Eight)";
			Platform_Generator.TiempoGEPla=Random.Range(1.8f,2.8f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=8;
			PlatformMove.speedP=13;
			PlatformMove.speedLimit=26;
			PowerUpGenerator.TiempoGePU=6;
			PowerLivesGenerator.TiempoGeLi=9;
			PowerInviGenerator.TiempoGeIn=18;
			RingBGenerator.TiempoGeBR=5;
			RingRGenerator.TiempoGeRR=6;
			RingYGenerator.RingsOn=20;
			RingsGoalOne.StageGoal=700;
			RingsGoalOne.Level="Level05_02";
			Continue.LevelCon="Level05_01";
			MenuPause.LevelRestart="Level05_01";
		}
		if(Application.loadedLevelName=="Level05_02") {
			Swamp.Stage="Stage 2";
			Swamp.Goal="800 Rings";
			GUI_MusicCredits.credits="HYPNOTIC PLACE by ARTIST ONE (ft Artist Five, Artist Six, Artist Seven and Artist Eight)";
			Platform_Generator.TiempoGEPla=Random.Range(1.8f,2.8f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=7;
			PlatformMove.speedP=14;
			PlatformMove.speedLimit=28;
			PowerUpGenerator.TiempoGePU=7;
			PowerLivesGenerator.TiempoGeLi=9;
			PowerInviGenerator.TiempoGeIn=18;
			RingBGenerator.TiempoGeBR=5;
			RingRGenerator.TiempoGeRR=6;
			RingYGenerator.RingsOn=20;
			RingsGoalOne.StageGoal=800;
			RingsGoalOne.Level="Level05_03";
			Continue.LevelCon="Level05_02";
			MenuPause.LevelRestart="Level05_02";
		}
		if(Application.loadedLevelName=="Level05_03") {
			Swamp.Stage="Stage 3";
			Swamp.Goal="900 Rings";
			GUI_MusicCredits.credits="HYPNOTIC PLACE by ARTIST ONE (ft Artist Five, Artist Six, Artist Seven and Artist Eight)";
			Platform_Generator.TiempoGEPla=Random.Range(1.8f,2.8f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=6;
			PlatformMove.speedP=15;
			PlatformMove.speedLimit=30;
			PowerUpGenerator.TiempoGePU=8;
			PowerLivesGenerator.TiempoGeLi=9;
			PowerInviGenerator.TiempoGeIn=18;
			RingBGenerator.TiempoGeBR=5;
			RingRGenerator.TiempoGeRR=6;
			RingYGenerator.RingsOn=20;
			RingsGoalOne.StageGoal=900;
			RingsGoalOne.Level="ScoreLevel05";
			Continue.LevelCon="Level05_03";
			MenuPause.LevelRestart="Level05_03";
		}
		// In world 6 RingsOn is at its lowest, 15, while TiempoGeLi, TiempoGeIn, TiempoGeBR and
		// TiempoGeRR are at their highest, 10, 20, 6 and 7.
		if(Application.loadedLevelName=="Level06_01") {
			Swamp.Stage="Stage 1";
			Swamp.Goal="750 Rings";
			GUI_MusicCredits.credits="TIME TO FLY by ARTIST THREE";
			// Float bounds again: a value from 2 to 3.
			Platform_Generator.TiempoGEPla=Random.Range(2f,3f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=8;
			PlatformMove.speedP=15;
			PlatformMove.speedLimit=30;
			PowerUpGenerator.TiempoGePU=7;
			PowerLivesGenerator.TiempoGeLi=10;
			PowerInviGenerator.TiempoGeIn=20;
			RingBGenerator.TiempoGeBR=6;
			RingRGenerator.TiempoGeRR=7;
			RingYGenerator.RingsOn=15;
			RingsGoalOne.StageGoal=750;
			RingsGoalOne.Level="Level06_02";
			Continue.LevelCon="Level06_01";
			MenuPause.LevelRestart="Level06_01";
		}
		if(Application.loadedLevelName=="Level06_02") {
			Swamp.Stage="Stage 2";
			Swamp.Goal="850 Rings";
			GUI_MusicCredits.credits="TIME TO FLY by ARTIST THREE";
			Platform_Generator.TiempoGEPla=Random.Range(2f,3f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=7;
			PlatformMove.speedP=16;
			PlatformMove.speedLimit=32;
			PowerUpGenerator.TiempoGePU=8;
			PowerLivesGenerator.TiempoGeLi=10;
			PowerInviGenerator.TiempoGeIn=20;
			RingBGenerator.TiempoGeBR=6;
			RingRGenerator.TiempoGeRR=7;
			RingYGenerator.RingsOn=15;
			RingsGoalOne.StageGoal=850;
			RingsGoalOne.Level="Level06_03";
			Continue.LevelCon="Level06_02";
			MenuPause.LevelRestart="Level06_02";
		}
		if(Application.loadedLevelName=="Level06_03") {
			Swamp.Stage="Stage 3";
			Swamp.Goal="950 Rings";
			GUI_MusicCredits.credits="TIME TO FLY by ARTIST THREE";
			Platform_Generator.TiempoGEPla=Random.Range(2f,3f);
			PlatformGeneratorSpecial.tiempoGeSP=4;
			PlatformGeneSpecialMove.tiempoGeSpM=6;
			PlatformMove.speedP=17;
			PlatformMove.speedLimit=34;
			PowerUpGenerator.TiempoGePU=9;
			PowerLivesGenerator.TiempoGeLi=10;
			PowerInviGenerator.TiempoGeIn=20;
			RingBGenerator.TiempoGeBR=6;
			RingRGenerator.TiempoGeRR=7;
			RingYGenerator.RingsOn=15;
			RingsGoalOne.StageGoal=950;
			// ScoreLevel06 follows the final stage of the final world, and no block tests that
			// name, so nothing is written there.
			RingsGoalOne.Level="ScoreLevel06";
			Continue.LevelCon="Level06_03";
			MenuPause.LevelRestart="Level06_03";
		}
	}
	public void Main() {
	}
}
