/*
 * Scores stages 10 to 12, shows them on the centred panel and loads the scene named in Level on
 * space. Start adds ten times LevelManager.timeLeft[10..12] into the static sumLevelFour. It sets
 * LevelManager.score to the sums of all four screens plus 1800, 1950, 2100 and 2250. It reads the
 * earlier screens' static sums, so their Start methods must run before this one for those sums to
 * count. OnGUI only draws the stored values, and nextStage waits for the key.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GUI_LevelScore04 : MonoBehaviour
{
	public GUISkin mySkin;
	public GUIStyle customLabel;
	public GUIStyle customBox;
public static string    Level = "Level05_01";
public static int    sumLevelFour =0;

public void     Start ()
{
for (int    i = 10; i <=12;i++)
{
sumLevelFour+=LevelManager.timeLeft[i]*10;
LevelManager.score+=i;
}
        // Example: sums 170, 90, 50 and 0 give 310 plus 8100 of fixed values, so the score is
        // 8410; 2250 equals the shown 650+750+850.
        LevelManager.score= GUI_LevelScore.sumLevelOne+1800 + GUI_LevelScore02.sumLevelTwo+1950  + GUI_LevelScore03.sumLevelTree+2100 + sumLevelFour+2250;
	StartCoroutine(nextStage());
}

public void OnGUI()

    {
	GUI.skin = mySkin;
	GUI.Box (new Rect((Screen.width/2)-125 , Screen.height/2-140,265,300),"");
	GUI.Label (new Rect((Screen.width/2)-35 , Screen.height/2-130,90,30),"Score", customLabel);
	
	
	
	
	
	GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-90,290,30),"Stage 1:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-90,290,30),"650" );
	
            GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-75,290,30),"Bonus:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-75,290,30),""+LevelManager.timeLeft[10]*10 );
	
	GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-50,290,30),"Stage 2:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-50,290,30),"750" );
	
            GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-35,290,30),"Bonus:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-35,290,30),""+LevelManager.timeLeft[11]*10 );
	
	GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2-10,290,30),"Stage 3:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2-10,290,30),"850" );
	
            GUI.Label (new Rect((Screen.width/2)-75 , Screen.height/2+5,290,30),"Bonus:" );
	GUI.Label (new Rect((Screen.width/2)+30 , Screen.height/2+5,290,30),""+LevelManager.timeLeft[12]*10 );
	
          
	// This shows only this screen's bonus sum, not the running total below.
	GUI.Label (new Rect((Screen.width/2)-105 , Screen.height/2+30,290,30),"Total Level Rings :"+sumLevelFour );

       GUI.Label (new Rect((Screen.width/2)-95 , Screen.height/2+60,290,30),"Total HighScore :",customLabel );
       
       GUI.Label (new Rect((Screen.width/2)-30 , Screen.height/2+90,290,30),""+LevelManager.score,customLabel );
       
       GUI.Label (new Rect((Screen.width/2)-115 , Screen.height/2+120,290,30),"Press spacebar to continue" );
     
	
}






public IEnumerator nextStage()
{
	// Yields each frame until space goes down; GetKeyDown is true only in that frame.
	while(!Input.GetKeyDown("space")){
		yield return null;
	}
	Application.LoadLevel(Level);
	yield return new WaitForSeconds(3);
	
}

}
