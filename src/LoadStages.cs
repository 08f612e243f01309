/*
 * Restores the stage select screen from saved progress: it reads the Stages value from PlayerPrefs
 * and makes the button sprites for reached stages fully opaque, leaving the rest as the scene set
 * them.
 */
using UnityEngine;

public class LoadStages : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// With no saved key GetInt returns 0, so no button changes; a saved 4 passes the first
		// three checks and lights SSbtn02, SSbtn03 and SSbtn04, while SSbtn01 is never touched
		// here.
		int trueStage = PlayerPrefs.GetInt("Stages");
		// Each lit sprite gets its red, green and blue from GUI.color rather than from its own
		// colour, and alpha 1.
		if (trueStage > 1){
			// Each named button must exist and be active in the scene, because GameObject.Find
			// returns null otherwise and the GetComponent call then throws.
			UISprite sprbtn2 = GameObject.Find("SSbtn02").GetComponent<UISprite>();
			sprbtn2.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 2){
			UISprite sprbtn3 = GameObject.Find("SSbtn03").GetComponent<UISprite>();
			sprbtn3.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 3){
			UISprite sprbtn4 = GameObject.Find("SSbtn04").GetComponent<UISprite>();
			sprbtn4.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 4){
			UISprite sprbtn5 = GameObject.Find("SSbtn05").GetComponent<UISprite>();
			sprbtn5.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 5){
			UISprite sprbtn6 = GameObject.Find("SSbtn06").GetComponent<UISprite>();
			sprbtn6.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 6){
			UISprite sprbtn7 = GameObject.Find("SSbtn07").GetComponent<UISprite>();
			sprbtn7.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 7){
			UISprite sprbtn8 = GameObject.Find("SSbtn08").GetComponent<UISprite>();
			sprbtn8.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 8){
			UISprite sprbtn9 = GameObject.Find("SSbtn09").GetComponent<UISprite>();
			sprbtn9.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 9){
			UISprite sprbtn10 = GameObject.Find("SSbtn10").GetComponent<UISprite>();
			sprbtn10.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 10){
			UISprite sprbtn11 = GameObject.Find("SSbtn11").GetComponent<UISprite>();
			sprbtn11.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 11){
			UISprite sprbtn12 = GameObject.Find("SSbtn12").GetComponent<UISprite>();
			sprbtn12.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 12){
			UISprite sprbtn13 = GameObject.Find("SSbtn13").GetComponent<UISprite>();
			sprbtn13.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 13){
			UISprite sprbtn14 = GameObject.Find("SSbtn14").GetComponent<UISprite>();
			sprbtn14.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 14){
			UISprite sprbtn15 = GameObject.Find("SSbtn15").GetComponent<UISprite>();
			sprbtn15.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 15){
			UISprite sprbtn16 = GameObject.Find("SSbtn16").GetComponent<UISprite>();
			sprbtn16.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 16){
			UISprite sprbtn17 = GameObject.Find("SSbtn17").GetComponent<UISprite>();
			sprbtn17.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 17){
			UISprite sprbtn18 = GameObject.Find("SSbtn18").GetComponent<UISprite>();
			sprbtn18.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		if (trueStage > 18){
			UISprite sprbtn19 = GameObject.Find("SSbtn19").GetComponent<UISprite>();
			sprbtn19.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}
		// Any saved value above 20 lights the same buttons as 20.
		if (trueStage > 19){
			UISprite sprbtn20 = GameObject.Find("SSbtn20").GetComponent<UISprite>();
			sprbtn20.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b,1.0f);
		}

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
