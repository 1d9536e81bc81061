/*
 * Scores stages 7 to 9, shows them on the centred panel and loads the next scene on space. Start
 * adds ten times LevelManager.timeLeft[7..9] into the static sumLevelTree. It recomputes
 * LevelManager.score from the sums kept by GUI_LevelScore and GUI_LevelScore02 plus this one.
 * Those two screens must have run earlier in the session for their sums to count, or they stay 0.
 * OnGUI redraws the stored numbers on each GUI event.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GUI_LevelScore03 : MonoBehaviour
{
	public GUISkin mySkin;
	public GUIStyle customLabel;
	public GUIStyle customBox;
public static string    Level = "Level04_01";
public static int    sumLevelTree =0;

public void     Start ()
{
for (int    i = 7; i <=9;i++)
{
sumLevelTree+=LevelManager.timeLeft[i]*10;
LevelManager.score+=i;
}
        // Adds the fixed values 1800, 1950 and 2100 to the three sums, so with all sums 0 the
        // score is 5850; 2100 equals the shown 600+700+800.
        LevelManager.score= GUI_LevelScore.sumLevelOne+1800 + GUI_LevelScore02.sumLevelTwo+1950  + sumLevelTree+2100;
	StartCoroutine(nextStage());
}

public void OnGUI()

    {
	GUI.skin = mySkin;
	GUI.Box (new Rect((Screen.width/2)-125 , Screen.height/2-140,265,300),"");
	GUI.Label (new Rect((Screen.width/2)-35 , Screen.height/2-130,90,30),"Score", customLabel);
	
	
	
	
	
	GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-90,290,30),"Stage 1:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-90,290,30),"600" );
	
            GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-75,290,30),"Bonus:" );
	// Each bonus row recomputes timeLeft times ten, the same term Start summed.
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-75,290,30),""+LevelManager.timeLeft[7]*10 );
	
	GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-50,290,30),"Stage 2:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-50,290,30),"700" );
	
            GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-35,290,30),"Bonus:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-35,290,30),""+LevelManager.timeLeft[8]*10 );
	
	GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-10,290,30),"Stage 3:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-10,290,30),"800" );
	
            GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2+5,290,30),"Bonus:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2+5,290,30),""+LevelManager.timeLeft[9]*10 );
	
          
	// This shows only this screen's bonus sum, not the running total drawn below.
	GUI.Label (new Rect((Screen.width/2)-105 , Screen.height/2+30,290,30),"Total Level Rings :"+sumLevelTree );

       GUI.Label (new Rect((Screen.width/2)-95 , Screen.height/2+60,290,30),"Total HighScore :",customLabel );
       
       GUI.Label (new Rect((Screen.width/2)-30 , Screen.height/2+90,290,30),""+LevelManager.score,customLabel );
       
       GUI.Label (new Rect((Screen.width/2)-115 , Screen.height/2+120,290,30),"Press spacebar to continue" );
     
	
}






public IEnumerator nextStage()
{
	while(!Input.GetKeyDown("space")){
		yield return null;
	}
	Application.LoadLevel(Level);
	yield return new WaitForSeconds(3);
	
}

}
