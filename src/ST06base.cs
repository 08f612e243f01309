/*
 * Drives a door-and-button sequence through one counter, jyunnhenn, which the door and button
 * message handlers advance in strict alternation. Door 1 opens at 0, button 1 counts at 1, door 2
 * opens at 2, and so on up to door 5 at 8, which leaves the counter at 9. Start sends Itemsyokika
 * to MwnuTouch, sets Item01 and Item03 to fixed values and raises the saved Stages value to at
 * least 6.
 */
using UnityEngine;

public class ST06base : MonoBehaviour {
	/// <summary>
	/// Even values mean the next door may open and odd values mean the next button may be pressed;
	/// the counter starts at 0 and only increases.
	/// </summary>
	int jyunnhenn;
	
	// Use this for initialization
	void Start () {
		//キャラ初期化
		GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
		PlayerPrefs.SetInt("Item01",1);

		//フラグ初期化
		PlayerPrefs.SetInt("Item03",5);
		
		int stages= PlayerPrefs.GetInt("Stages");
		// Only raises Stages, so a player who already reached a later stage keeps that value.
		if(stages<6)
		{
			PlayerPrefs.SetInt("Stages",6);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void door01T()
	{
		if(jyunnhenn==0)
		{
			jyunnhenn=1;
			GameObject.Find("SoundManegers").SendMessage("SE_kacya");
			
			GameObject TEzz1= GameObject.Find("doorrotete01");
			iTween.RotateTo(TEzz1, iTween.Hash("y",110, "time", 0.5f));
		}
	}
	void door02T()
	{
		// Door 2 opens only at counter 2. An earlier tap, for example at counter 1, plays the
		// refusal sound below, while taps after it has opened (counter 3 or more) do nothing.
		if(jyunnhenn==2)
		{
			jyunnhenn=3;
			GameObject.Find("SoundManegers").SendMessage("SE_kacya");
			
			GameObject TEzz1= GameObject.Find("doorrotete02");
			iTween.RotateTo(TEzz1, iTween.Hash("y",110, "time", 0.5f));
		}
		else if(jyunnhenn<2)
		{
			GameObject.Find("SoundManegers").SendMessage("SE_doorakanai");
		}
	}
	void door03T()
	{
		if(jyunnhenn==4)
		{
			jyunnhenn=5;
			GameObject.Find("SoundManegers").SendMessage("SE_kacya");
			
			GameObject TEzz1= GameObject.Find("doorrotete03");
			iTween.RotateTo(TEzz1, iTween.Hash("y",110, "time", 0.5f));
		}
		else if(jyunnhenn<4)
		{
			GameObject.Find("SoundManegers").SendMessage("SE_doorakanai");
		}
	}
	void door04T()
	{
		if(jyunnhenn==6)
		{
			jyunnhenn=7;
			GameObject.Find("SoundManegers").SendMessage("SE_kacya");
			
			GameObject TEzz1= GameObject.Find("doorrotete04");
			iTween.RotateTo(TEzz1, iTween.Hash("y",110, "time", 0.5f));
		}
		else if(jyunnhenn<6)
		{
			GameObject.Find("SoundManegers").SendMessage("SE_doorakanai");
		}
	}
	void door05T()
	{
		if(jyunnhenn==8)
		{
			jyunnhenn=9;
			GameObject.Find("SoundManegers").SendMessage("SE_kacya");
			
			GameObject TEzz1= GameObject.Find("doorrotete05");
			iTween.RotateTo(TEzz1, iTween.Hash("y",110, "time", 0.5f));
		}
		else if(jyunnhenn<9)
		{
			GameObject.Find("SoundManegers").SendMessage("SE_doorakanai");
		}
	}
	
	void btn01T()
	{
		// Button 1 counts only right after door 1 opened; it then tells BTYN01 to show its pressed
		// texture.
		if(jyunnhenn==1)
		{
			jyunnhenn=2;
			GameObject.Find("SoundManegers").SendMessage("SE_switch01");
			GameObject.Find("BTYN01").SendMessage("ChangeT01");
		}
	}
	void btn02T()
	{
		if(jyunnhenn==3)
		{
			jyunnhenn=4;
			GameObject.Find("SoundManegers").SendMessage("SE_switch01");
			GameObject.Find("BTYN02").SendMessage("ChangeT01");
		}
	}
	void btn03T()
	{
		if(jyunnhenn==5)
		{
			jyunnhenn=6;
			GameObject.Find("SoundManegers").SendMessage("SE_switch01");
			GameObject.Find("BTYN03").SendMessage("ChangeT01");
		}
	}
	void btn04T()
	{
		if(jyunnhenn==7)
		{
			jyunnhenn=8;
			GameObject.Find("SoundManegers").SendMessage("SE_switch01");
			GameObject.Find("BTYN04").SendMessage("ChangeT01");
		}
	}
}
