/*
 * Applies per-stage settings each frame, chosen by the name of the currently loaded scene. The
 * values are written into static fields on other classes: the stage label and ring goal text, the
 * music credit line, the spawn and timing values of the platform, power-up and ring generators,
 * the platform speeds, the next scene, and the scene to continue or restart from. Awake keeps a
 * single instance alive across scene loads, so the same Update serves all eighteen listed scenes.
 * The blocks are separate ifs that each test a different exact name, so at most one runs per
 * frame.
 */
using UnityEngine;

/// <summary>
/// Keeps no fields of its own. All of its output goes into static fields of other classes, and
/// Unity does not reset static fields on a scene load, so those values carry over from one scene to
/// the next.
/// </summary>
public class Level01: MonoBehaviour
{
    public void Awake()
    {
       // Passing the component still keeps its whole GameObject across scene loads. That lets one
       // instance keep running Update in every stage. When a scene that holds this object loads
       // again, its new copy destroys itself, so only the first instance runs.
       if (FindObjectsOfType(typeof(Level01)).Length > 1) { Destroy(gameObject); return; }
       DontDestroyOnLoad (this); // Dont destroy this object on Stages
    }

    /// <summary>
    /// Runs every frame, not once per load, so the matching block rewrites its values each frame.
    /// Any change other code makes to these statics during play is overwritten by the next frame
    /// while the same scene stays loaded. In a scene whose name matches no block, nothing is
    /// written and the statics keep the last values set.
    /// </summary>
    public void Update()
    {
	//The illustration in this script is based on the Script on Level01
        if(Application.loadedLevelName == "Level01"){
		//The Atmosphere
        Swamp.Stage = "Stage 1";
        Swamp.Goal = "500 Rings";
        GUI_MusicCredits.credits = "ON THE  INDONESIAN BEACH by KAI MORROW (ft Lee Carter)";
	//The difficulty level
        Platform_Generator.TiempoGEPla = Random.Range(1,2); 
        PlatformGeneratorSpecial.tiempoGeSP = 5;
        PlatformGeneSpecialMove.tiempoGeSpM = 8;
        // Every block sets speedLimit to twice speedP. Here that is 5 and 10, and in the last
        // block 17 and 34.
        PlatformMove.speedP = 5;
        PlatformMove.speedLimit = 10;
        PowerUpGenerator.TiempoGePU = 2;
        PowerLivesGenerator.TiempoGeLi = 5;
        PowerInviGenerator.TiempoGeIn = 10;
        RingBGenerator.TiempoGeBR = 1;
        RingRGenerator.TiempoGeRR = 2;
        // RingsOn drops by 5 per world: 40 here, then 35, 30, 25, 20 and 15 in Level06. It is the
        // same for all three stages of a world.
        RingYGenerator.RingsOn = 40;
	//Diverges to the latter track
		RingsGoalOne.StageGoal = 5;
        // Stages within a world chain through this field: Level01 points to Level01_02, which
        // points to Level01_03.
        RingsGoalOne.Level = "Level01_02";
	//Currently stated of Level
        Continue.LevelCon = "Level01";
        MenuPause.LevelRestart = "Level01";
        
        }
         // Relative to the previous block, stage two raises speedP by 1, lowers tiempoGeSpM by 1
         // and raises TiempoGePU by 1, while the remaining timers stay the same.
         if(Application.loadedLevelName == "Level01_02"){
        Swamp.Stage = "Stage 2";
        Swamp.Goal = "600 Rings";
        GUI_MusicCredits.credits = "ON THE  INDONESIAN BEACH by KAI MORROW (ft Lee Carter)";
        Platform_Generator.TiempoGEPla = Random.Range(1,2); 
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 7;
        PlatformMove.speedP = 6;
        PlatformMove.speedLimit = 12;
        PowerUpGenerator.TiempoGePU = 3;
        PowerLivesGenerator.TiempoGeLi = 5;
        PowerInviGenerator.TiempoGeIn = 10;
        RingBGenerator.TiempoGeBR = 1;
        RingRGenerator.TiempoGeRR = 2;
        RingYGenerator.RingsOn = 40;
			// StageGoal is 5 and 6 in the first two Level01 stages, while every Level02 to Level06
			// stage sets it to 1.
			RingsGoalOne.StageGoal = 6;
		    RingsGoalOne.Level = "Level01_03";
        Continue.LevelCon = "Level01_02";
        MenuPause.LevelRestart = "Level01_02";
        
        }
		// This stage writes RingsGoalDemo.StageGoal instead of RingsGoalOne, and it sets no next
		// scene. RingsGoalOne.Level and RingsGoalOne.StageGoal are therefore left unchanged by
		// this block.
		if(Application.loadedLevelName == "Level01_03"){
        Swamp.Stage = "Stage 3";
        Swamp.Goal = "700 Rings";
        GUI_MusicCredits.credits = "ON THE  INDONESIAN BEACH by KAI MORROW (ft Lee Carter)";
        Platform_Generator.TiempoGEPla = Random.Range(1,2); 
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        // tiempoGeSpM steps 8, 7, 6 across the three stages of every world, while tiempoGeSP stays
        // at 4 everywhere except Level01's first stage, where it is 5.
        PlatformGeneSpecialMove.tiempoGeSpM = 6;
        PlatformMove.speedP = 7;
        PlatformMove.speedLimit = 14;
        PowerUpGenerator.TiempoGePU = 4;
        PowerLivesGenerator.TiempoGeLi = 5;
        PowerInviGenerator.TiempoGeIn = 10;
        RingBGenerator.TiempoGeBR = 1;
        RingRGenerator.TiempoGeRR = 2;
        RingYGenerator.RingsOn = 40;
        RingsGoalDemo.StageGoal = 7;
        Continue.LevelCon = "Level01_03";
        MenuPause.LevelRestart = "Level01_03";
        
        }
        
        // Each world's first stage starts at the speed of the previous world's last stage.
        // Level01_03 ends at speedP 7, and here speedP is 7 again rather than reset.
        if(Application.loadedLevelName == "Level02_01"){
        Swamp.Stage = "Stage 1";
        Swamp.Goal = "550 Rings";
        GUI_MusicCredits.credits = "AMUNDSEN by ELSA VINT";
        Platform_Generator.TiempoGEPla = Random.Range(2,3); 
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 8;
        PlatformMove.speedP = 7;
        PlatformMove.speedLimit = 14;
        PowerUpGenerator.TiempoGePU = 3;
        // TiempoGeLi grows by 1 per world, from 5 to 10, and TiempoGeIn is always twice it: 6 and
        // 12 here, and 10 and 20 in Level06.
        PowerLivesGenerator.TiempoGeLi = 6;
        PowerInviGenerator.TiempoGeIn = 12;
        // TiempoGeBR equals the world number and TiempoGeRR is one more: 2 and 3 here, and 6 and 7
        // in Level06.
        RingBGenerator.TiempoGeBR = 2;
        RingRGenerator.TiempoGeRR = 3;
        RingYGenerator.RingsOn = 35;
        RingsGoalOne.StageGoal = 1;
        RingsGoalOne.Level = "Level02_02";
        Continue.LevelCon = "Level02_01";
        MenuPause.LevelRestart = "Level02_01";
        
        }
         if(Application.loadedLevelName == "Level02_02"){
        Swamp.Stage = "Stage 2";
        // The goal text rises by 100 per stage within a world and by 50 per world at each stage.
        // Here the values are 550, 650 and 750; in Level06 they are 750, 850 and 950.
        Swamp.Goal = "650 Rings";
        GUI_MusicCredits.credits = "AMUNDSEN by ELSA VINT";
        Platform_Generator.TiempoGEPla = Random.Range(2,3); 
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 7;
        PlatformMove.speedP = 8;
        PlatformMove.speedLimit = 16;
        PowerUpGenerator.TiempoGePU = 4;
        PowerLivesGenerator.TiempoGeLi = 6;
        PowerInviGenerator.TiempoGeIn = 12;
        RingBGenerator.TiempoGeBR = 2;
        RingRGenerator.TiempoGeRR = 3;
        RingYGenerator.RingsOn = 35;
		RingsGoalOne.StageGoal = 1;
		RingsGoalOne.Level = "Level02_03";
        Continue.LevelCon = "Level02_02";
        MenuPause.LevelRestart = "Level02_02";
        
        }
        if(Application.loadedLevelName == "Level02_03"){
        Swamp.Stage = "Stage 3";
        Swamp.Goal = "750 Rings";
        GUI_MusicCredits.credits = "AMUNDSEN by ELSA VINT";
        Platform_Generator.TiempoGEPla = Random.Range(2,3); 
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 6;
        PlatformMove.speedP = 9;
        PlatformMove.speedLimit = 18;
        PowerUpGenerator.TiempoGePU = 5;
        PowerLivesGenerator.TiempoGeLi = 6;
        PowerInviGenerator.TiempoGeIn = 12;
        RingBGenerator.TiempoGeBR = 2;
        RingRGenerator.TiempoGeRR = 3;
        RingYGenerator.RingsOn = 35;
        RingsGoalOne.StageGoal = 1;
        // The third stage of each world from Level02 onward names a ScoreLevel scene as its next
        // scene instead of another stage.
        RingsGoalOne.Level = "ScoreLevel02";
        Continue.LevelCon = "Level02_03";
        MenuPause.LevelRestart = "Level02_03";
        
        }
        // Each world changes the credit text and raises the generator timers. The stage structure
        // repeats the Level02 blocks one step higher.
        if(Application.loadedLevelName == "Level03_01"){
        Swamp.Stage = "Stage 1";
        Swamp.Goal = "600 Rings";
        GUI_MusicCredits.credits = "TERPSOCHORE'S MIRRORBALL by NEONPARLOR";
        Platform_Generator.TiempoGEPla = Random.Range(3,4); 
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 8;
        PlatformMove.speedP = 9;
        PlatformMove.speedLimit = 18;
        // TiempoGePU works out to world number plus stage number. Here that is 3 + 1 = 4, and
        // Level03_03 gives 3 + 3 = 6.
        PowerUpGenerator.TiempoGePU = 4;
        PowerLivesGenerator.TiempoGeLi = 7;
        PowerInviGenerator.TiempoGeIn = 14;
        RingBGenerator.TiempoGeBR = 3;
        RingRGenerator.TiempoGeRR = 4;
        RingYGenerator.RingsOn = 30;
        RingsGoalOne.StageGoal = 1;
        RingsGoalOne.Level = "Level03_02";
        Continue.LevelCon = "Level03_01";
        MenuPause.LevelRestart = "Level03_01";
        
        }
         if(Application.loadedLevelName == "Level03_02"){
        Swamp.Stage = "Stage 2";
        Swamp.Goal = "700 Rings";
        GUI_MusicCredits.credits = "TERPSOCHORE'S MIRRORBALL by NEONPARLOR";
        // Random.Range(3,4) returns 3 every time, for the reason given at the first block.
        Platform_Generator.TiempoGEPla = Random.Range(3,4); 
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 7;
        PlatformMove.speedP = 10;
        PlatformMove.speedLimit = 20;
        PowerUpGenerator.TiempoGePU = 5;
        PowerLivesGenerator.TiempoGeLi = 7;
        PowerInviGenerator.TiempoGeIn = 14;
        RingBGenerator.TiempoGeBR = 3;
        RingRGenerator.TiempoGeRR = 4;
        RingYGenerator.RingsOn = 30;
		RingsGoalOne.StageGoal = 1;
		RingsGoalOne.Level = "Level03_03";
        Continue.LevelCon = "Level03_02";
        MenuPause.LevelRestart = "Level03_02";
        
        }
        if(Application.loadedLevelName == "Level03_03"){
        Swamp.Stage = "Stage 3";
        Swamp.Goal = "800 Rings";
        GUI_MusicCredits.credits = "TERPSOCHORE'S MIRRORBALL by NEONPARLOR";
        Platform_Generator.TiempoGEPla = Random.Range(3,4);
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 6;
        PlatformMove.speedP = 11;
        PlatformMove.speedLimit = 22;
        PowerUpGenerator.TiempoGePU = 6;
        PowerLivesGenerator.TiempoGeLi = 7;
        PowerInviGenerator.TiempoGeIn = 14;
        RingBGenerator.TiempoGeBR = 3;
        RingRGenerator.TiempoGeRR = 4;
        RingYGenerator.RingsOn = 30;
        RingsGoalOne.StageGoal = 1;
        // The pattern traced for this world at its last stage: speedP 11, speedLimit 22,
        // TiempoGePU 6, TiempoGeLi 7, TiempoGeIn 14, RingBGenerator 3, RingRGenerator 4, RingsOn
        // 30.
        RingsGoalOne.Level = "ScoreLevel03";
        Continue.LevelCon = "Level03_03";
        MenuPause.LevelRestart = "Level03_03";
        
        }
          if(Application.loadedLevelName == "Level04_01"){
        Swamp.Stage = "Stage 1";
        Swamp.Goal = "650 Rings";
        GUI_MusicCredits.credits = "BHAGRALOUNGE by NEONPARLOR";
        // Level04 starts at speedP 11, the value Level03_03 ended on, and shifts every per-world
        // timer up by one step.
        Platform_Generator.TiempoGEPla = Random.Range(4,5); 
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 8;
        PlatformMove.speedP = 11;
        PlatformMove.speedLimit = 22;
        PowerUpGenerator.TiempoGePU = 5;
        PowerLivesGenerator.TiempoGeLi = 8;
        PowerInviGenerator.TiempoGeIn = 16;
        RingBGenerator.TiempoGeBR = 4;
        RingRGenerator.TiempoGeRR = 5;
        RingYGenerator.RingsOn = 25;
        RingsGoalOne.StageGoal = 1;
        RingsGoalOne.Level = "Level04_02";
        Continue.LevelCon = "Level04_01";
        MenuPause.LevelRestart = "Level04_01";
        
        }
         if(Application.loadedLevelName == "Level04_02"){
        Swamp.Stage = "Stage 2";
        Swamp.Goal = "750 Rings";
        GUI_MusicCredits.credits = "BHAGRALOUNGE by NEONPARLOR";
        Platform_Generator.TiempoGEPla = Random.Range(4,5); 
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 7;
        PlatformMove.speedP = 12;
        PlatformMove.speedLimit = 24;
        PowerUpGenerator.TiempoGePU = 6;
        PowerLivesGenerator.TiempoGeLi = 8;
        PowerInviGenerator.TiempoGeIn = 16;
        RingBGenerator.TiempoGeBR = 4;
        RingRGenerator.TiempoGeRR = 5;
        RingYGenerator.RingsOn = 25;
		RingsGoalOne.StageGoal = 1;
		RingsGoalOne.Level = "Level04_03";
        Continue.LevelCon = "Level04_02";
        MenuPause.LevelRestart = "Level04_02";
        
        }
        if(Application.loadedLevelName == "Level04_03"){
        Swamp.Stage = "Stage 3";
        Swamp.Goal = "850 Rings";
        GUI_MusicCredits.credits = "BHAGRALOUNGE by NEONPARLOR";
        Platform_Generator.TiempoGEPla = Random.Range(4,5);
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 6;
        PlatformMove.speedP = 13;
        PlatformMove.speedLimit = 26;
        PowerUpGenerator.TiempoGePU = 7;
        PowerLivesGenerator.TiempoGeLi = 8;
        PowerInviGenerator.TiempoGeIn = 16;
        RingBGenerator.TiempoGeBR = 4;
        RingRGenerator.TiempoGeRR = 5;
        RingYGenerator.RingsOn = 25;
        RingsGoalOne.StageGoal = 1;
        // The Level04 chain runs Level04_01, Level04_02, Level04_03, then ScoreLevel04.
        RingsGoalOne.Level = "ScoreLevel04";
        Continue.LevelCon = "Level04_03";
        MenuPause.LevelRestart = "Level04_03";
        
        }
        if(Application.loadedLevelName == "Level05_01"){
        Swamp.Stage = "Stage 1";
        Swamp.Goal = "700 Rings";
        GUI_MusicCredits.credits = "HYPNOTIC PLACE by KAI MORROW (ft grayowl, Tobrin, fieldnote and Paper Kite)";
        // Random.Range(5,6) returns 5, and Level05 starts at speedP 13, matching Level04_03.
        Platform_Generator.TiempoGEPla = Random.Range(5,6); 
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 8;
        PlatformMove.speedP = 13;
        PlatformMove.speedLimit = 26;
        PowerUpGenerator.TiempoGePU = 6;
        PowerLivesGenerator.TiempoGeLi = 9;
        PowerInviGenerator.TiempoGeIn = 18;
        RingBGenerator.TiempoGeBR = 5;
        RingRGenerator.TiempoGeRR = 6;
        RingYGenerator.RingsOn = 20;
        RingsGoalOne.StageGoal = 1;
        RingsGoalOne.Level = "Level05_02";
        Continue.LevelCon = "Level05_01";
        MenuPause.LevelRestart = "Level05_01";
        
        }
        if(Application.loadedLevelName == "Level05_02"){
        Swamp.Stage = "Stage 2";
        Swamp.Goal = "800 Rings";
        GUI_MusicCredits.credits = "HYPNOTIC PLACE by KAI MORROW (ft grayowl, Tobrin, fieldnote and Paper Kite)";
        Platform_Generator.TiempoGEPla = Random.Range(5,6);
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 7;
        PlatformMove.speedP = 14;
        PlatformMove.speedLimit = 28;
        PowerUpGenerator.TiempoGePU = 7;
        PowerLivesGenerator.TiempoGeLi = 9;
        PowerInviGenerator.TiempoGeIn = 18;
        RingBGenerator.TiempoGeBR = 5;
        RingRGenerator.TiempoGeRR = 6;
        RingYGenerator.RingsOn = 20;
		RingsGoalOne.StageGoal = 1;
		RingsGoalOne.Level = "Level05_03";
        Continue.LevelCon = "Level05_02";
        MenuPause.LevelRestart = "Level05_02";
        
        }
        // Traced for this stage: world 5, stage 3 gives TiempoGePU 5 + 3 = 8, speedP 15 with limit
        // 30, and RingsOn 20.
        if(Application.loadedLevelName == "Level05_03"){
        Swamp.Stage = "Stage 3";
        Swamp.Goal = "900 Rings";
        GUI_MusicCredits.credits = "HYPNOTIC PLACE by KAI MORROW (ft grayowl, Tobrin, fieldnote and Paper Kite)";
        Platform_Generator.TiempoGEPla = Random.Range(5,6);
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 6;
        PlatformMove.speedP = 15;
        PlatformMove.speedLimit = 30;
        PowerUpGenerator.TiempoGePU = 8;
        PowerLivesGenerator.TiempoGeLi = 9;
        PowerInviGenerator.TiempoGeIn = 18;
        RingBGenerator.TiempoGeBR = 5;
        RingRGenerator.TiempoGeRR = 6;
        RingYGenerator.RingsOn = 20;
        RingsGoalOne.StageGoal = 1;
        RingsGoalOne.Level = "ScoreLevel05";
        Continue.LevelCon = "Level05_03";
        MenuPause.LevelRestart = "Level05_03";
        
        }
         // Level06 holds the largest values in the file: speedP reaches 17, TiempoGeIn 20 and
         // TiempoGeBR 6, while RingsOn falls to 15.
         if(Application.loadedLevelName == "Level06_01"){
        Swamp.Stage = "Stage 1";
        Swamp.Goal = "750 Rings";
        GUI_MusicCredits.credits = "TIME TO FLY by ELSA VINT";
        Platform_Generator.TiempoGEPla = Random.Range(6,7);
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 8;
        PlatformMove.speedP = 15;
        PlatformMove.speedLimit = 30;
        PowerUpGenerator.TiempoGePU = 7;
        PowerLivesGenerator.TiempoGeLi = 10;
        PowerInviGenerator.TiempoGeIn = 20;
        RingBGenerator.TiempoGeBR = 6;
        RingRGenerator.TiempoGeRR = 7;
        RingYGenerator.RingsOn = 15;
		RingsGoalOne.StageGoal = 1;
		RingsGoalOne.Level = "Level06_02";
        Continue.LevelCon = "Level06_01";
        MenuPause.LevelRestart = "Level06_01";
        
        }
        if(Application.loadedLevelName == "Level06_02"){
        Swamp.Stage = "Stage 2";
        Swamp.Goal = "850 Rings";
        GUI_MusicCredits.credits = "TIME TO FLY by ELSA VINT";
        Platform_Generator.TiempoGEPla = Random.Range(6,7);
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 7;
        PlatformMove.speedP = 16;
        PlatformMove.speedLimit = 32;
        PowerUpGenerator.TiempoGePU = 8;
        PowerLivesGenerator.TiempoGeLi = 10;
        PowerInviGenerator.TiempoGeIn = 20;
        RingBGenerator.TiempoGeBR = 6;
        RingRGenerator.TiempoGeRR = 7;
        RingYGenerator.RingsOn = 15;
		RingsGoalOne.StageGoal = 1;
		RingsGoalOne.Level = "Level06_03";
        Continue.LevelCon = "Level06_02";
        MenuPause.LevelRestart = "Level06_02";
        
        }
        // This is the last block. Once ScoreLevel06 or any other unlisted scene is loaded, no
        // block matches, and the statics hold the Level06_03 values until a listed scene loads
        // again.
        if(Application.loadedLevelName == "Level06_03"){
        Swamp.Stage = "Stage 3";
        Swamp.Goal = "950 Rings";
        GUI_MusicCredits.credits = "TIME TO FLY by ELSA VINT";
        Platform_Generator.TiempoGEPla = Random.Range(6,7);
        PlatformGeneratorSpecial.tiempoGeSP = 4;
        PlatformGeneSpecialMove.tiempoGeSpM = 6;
        PlatformMove.speedP = 17;
        PlatformMove.speedLimit = 34;
        PowerUpGenerator.TiempoGePU = 9;
        PowerLivesGenerator.TiempoGeLi = 10;
        PowerInviGenerator.TiempoGeIn = 20;
        RingBGenerator.TiempoGeBR = 6;
        RingRGenerator.TiempoGeRR = 7;
        RingYGenerator.RingsOn = 15;
        RingsGoalOne.StageGoal = 1;
        // As at the other third stages, this block names the score scene rather than a further
        // stage.
        RingsGoalOne.Level = "ScoreLevel06";
        Continue.LevelCon = "Level06_03";
        MenuPause.LevelRestart = "Level06_03";
        
    }
	}
}
