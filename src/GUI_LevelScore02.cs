/*
 * Scores stages 4 to 6 on the same centred panel and loads the next scene when space is pressed.
 * Start adds ten times LevelManager.timeLeft[4..6] into the static sumLevelTwo. It then rebuilds
 * LevelManager.score as a running total from GUI_LevelScore.sumLevelOne and this sum. If the first
 * screen's Start never ran this session, sumLevelOne is still 0 and adds nothing. OnGUI only draws
 * the stored values.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GUI_LevelScore02 : MonoBehaviour
{
	public GUISkin mySkin;
	public GUIStyle customLabel;
	public GUIStyle customBox;
public static string    Level = "Level03_01";
public static int    sumLevelTwo =0;

public void     Start ()
{
for (int    i = 4; i <=6;i++)
{
sumLevelTwo+=LevelManager.timeLeft[i]*10;
LevelManager.score+=i;
}
        // Example: sumLevelOne 170 and sumLevelTwo 90 give 170+1800+90+1950 = 4010; 1950 equals
        // the shown 550+650+750.
        LevelManager.score=GUI_LevelScore.sumLevelOne+1800 + sumLevelTwo+1950;
	StartCoroutine(nextStage());
}

public void OnGUI()

    {
	GUI.skin = mySkin;
	GUI.Box (new Rect((Screen.width/2)-125 , Screen.height/2-140,265,300),"");
	GUI.Label (new Rect((Screen.width/2)-35 , Screen.height/2-130,90,30),"Score", customLabel);
	
	
	
	
	
	GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-90,290,30),"Stage 1:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-90,290,30),"550" );
	
        GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-75,290,30),"Bonus:" );
	// Each bonus row recomputes timeLeft times ten, the same term Start summed into sumLevelTwo.
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-75,290,30),""+LevelManager.timeLeft[4]*10 );
	
	GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-50,290,30),"Stage 2:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-50,290,30),"650" );
	
        GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-35,290,30),"Bonus:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-35,290,30),""+LevelManager.timeLeft[5]*10 );
	
	GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-10,290,30),"Stage 3:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-10,290,30),"750" );
	
            GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2+5,290,30),"Bonus:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2+5,290,30),""+LevelManager.timeLeft[6]*10 );
	
          
	GUI.Label (new Rect((Screen.width/2)-105 , Screen.height/2+30,290,30),"Total Level Rings :"+sumLevelTwo );

      GUI.Label (new Rect((Screen.width/2)-95 , Screen.height/2+60,290,30),"Total HighScore :",customLabel );
       
       GUI.Label (new Rect((Screen.width/2)-30 , Screen.height/2+90,290,30),""+LevelManager.score,customLabel );
       
       GUI.Label (new Rect((Screen.width/2)-115 , Screen.height/2+120,290,30),"Press spacebar to continue" );
     
	
}






public IEnumerator nextStage()
{
	// This polls once per frame because GetKeyDown is true only in the frame space goes down.
	while(!Input.GetKeyDown("space")){
		yield return null;
	}
	Application.LoadLevel(Level);
	yield return new WaitForSeconds(3);
	
}

}
