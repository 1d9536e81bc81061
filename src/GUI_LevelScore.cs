/*
 * Scores stages 1 to 3 and shows the result on a centred GUI panel until space loads the next
 * scene. Start adds ten times LevelManager.timeLeft[1..3] into the static sumLevelOne, sets
 * LevelManager.score from it and starts nextStage. OnGUI only redraws those stored values on each
 * GUI event. Later score screens read sumLevelOne, so this Start must run first.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GUI_LevelScore : MonoBehaviour
{
	public GUISkin mySkin;
	public GUIStyle customLabel;
	public GUIStyle customBox;
/// <summary>
/// Scene loaded by name in nextStage; it is static, so other code can change it before the key
/// press.
/// </summary>
public static string    Level = "Level02_01";
public static int    sumLevelOne = 0;

public void     Start ()
{
for (int    i = 1; i <=3;i++)
{
sumLevelOne+=LevelManager.timeLeft[i]*10;
LevelManager.score+=i;
}
        // Example: timeLeft values 12, 5 and 0 give sumLevelOne 170 and score 1970; 1800 equals
        // the shown 500+600+700.
        LevelManager.score = sumLevelOne+1800;
	StartCoroutine(nextStage());
}

public void OnGUI()

    {
	GUI.skin = mySkin;
	// Every rectangle is offset from the screen centre, which keeps the panel centred at any
	// resolution.
	GUI.Box (new Rect((Screen.width/2)-125 , Screen.height/2-140,265,300),"");
	GUI.Label (new Rect((Screen.width/2)-35 , Screen.height/2-130,90,30),"Score", customLabel);
	
	
	
	
	
	GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-90,290,30),"Stage 1:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-90,290,30),"500" );
	
            GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-75,290,30),"Bonus:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-75,290,30),""+LevelManager.timeLeft[1]*10 );
	
	GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-50,290,30),"Stage 2:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-50,290,30),"600" );
	
            GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-35,290,30),"Bonus:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-35,290,30),""+LevelManager.timeLeft[2]*10 );
	
	GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-10,290,30),"Stage 3:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-10,290,30),"700" );
	
            GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2+5,290,30),"Bonus:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2+5,290,30),""+LevelManager.timeLeft[3]*10 );
	
          
	GUI.Label (new Rect((Screen.width/2)-105 , Screen.height/2+30,290,30),"Total Level Rings :"+sumLevelOne );

        GUI.Label (new Rect((Screen.width/2)-95 , Screen.height/2+60,290,30),"Total HighScore :",customLabel );
        
       GUI.Label (new Rect((Screen.width/2)-30 , Screen.height/2+90,290,30),""+LevelManager.score,customLabel );
       
       GUI.Label (new Rect((Screen.width/2)-115 , Screen.height/2+120,290,30),"Press spacebar to continue" );
     
	
}






public IEnumerator nextStage()
{
	// GetKeyDown is true only in the frame the key goes down, so the loop yields and checks again
	// every frame.
	while(!Input.GetKeyDown("space")){
		yield return null;
	}
	Application.LoadLevel(Level);
	yield return new WaitForSeconds(3);
	
}

}
