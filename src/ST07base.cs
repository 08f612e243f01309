/*
 * Runs two puzzles from one component: four color switches that each cycle through six states, and
 * two objects, Taru01 and Taru02, that move along z in 0.55 steps. Update checks both every frame.
 * The switch combination 1, 4, 5, 2 latches swcolor05 once, spawning Block0009, sliding
 * GameObjectMOchi and unlocking Taru02's moves. Holding Taru01 below -2 and Taru02 above 2 at the
 * same time turns Signal01 green and lifts CubeBlockar, and this reverts as soon as either value
 * leaves its range. Start resets item prefs and raises Stages to at least 7.
 */
using UnityEngine;

public class ST07base : MonoBehaviour {
	/// <summary>
	/// Each swcolor field holds 1 to 6 and starts at 1, matching the first texture of its switch.
	/// </summary>
	int swcolor01=1;
	int swcolor02=1;
	int swcolor03=1;
	int swcolor04=1;
	/// <summary>
	/// Positions along local z, starting at 0; the move handlers keep them within about -2.2 to
	/// 2.2.
	/// </summary>
	float taruichi01;
	float taruichi02;
	/// <summary>
	/// Remembers whether the green state is active, so Update reacts only when the condition
	/// changes instead of every frame.
	/// </summary>
	bool ichijihenz;
	bool swcolor05=false;
	// Use this for initialization
	void Start () {
		//キャラ初期化
		GameObject.Find("MwnuTouch").SendMessage("Itemsyokika");
		PlayerPrefs.SetInt("Item01",1);

		//フラグ初期化
		PlayerPrefs.SetInt("Item03",5);
		
		int stages= PlayerPrefs.GetInt("Stages");
		if(stages<7)
		{
			PlayerPrefs.SetInt("Stages",7);
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(swcolor01==1&&swcolor02==4&&swcolor03==5&&swcolor04==2)
		{
			// A one-way latch: once the combination has matched, later switch turns neither undo
			// the spawn nor repeat it.
			if(swcolor05==false)
			{
				swcolor05=true;
				GameObject dpp2 = (GameObject)Resources.Load("Block0009");
				Instantiate(dpp2, new Vector3(0,0,0), Quaternion.identity);
				GameObject.Find("SoundManegers").SendMessage("SE_shaa");
				
				GameObject TEzz1= GameObject.Find("GameObjectMOchi");
				iTween.MoveTo(TEzz1, iTween.Hash("y", 2.880f,"islocal",true,"time", 1.0f));
				
			}
		}
		
		// From 0, four Tarumove01 taps give -0.55, -1.1, -1.65, then about -2.2, the first value
		// below -2; likewise four Tarumove04 taps bring taruichi02 to about 2.2.
		if (taruichi01 < -2 && taruichi02 > 2)
		{
			if(ichijihenz==false)
			{
				ichijihenz=true;
				
				GameObject.Find("SoundManegers").SendMessage("SE_kacya");
				GameObject.Find("Signal01").SendMessage("Changegreen");
				GameObject.Find("CubeBlockar").transform.localPosition = new Vector3(0,10,-3.08f);
			}
		}else{
			if(ichijihenz==true)
			{
				ichijihenz=false;
				GameObject.Find("Signal01").SendMessage("Changered");
				GameObject.Find("CubeBlockar").transform.localPosition = new Vector3(0,1.0f,-3.08f);
			}
			
		}
			
	}
	void Tarumove01()
	{
		// The range check runs before the step, so from -1.65 one more tap still moves to about
		// -2.2, and further taps are blocked at that value.
		if(taruichi01>-2)
		{
			taruichi01=taruichi01-0.55f;
			
			GameObject.Find("SoundManegers").SendMessage("SE_fultu");
		}
		// The tween is reissued even when the step was blocked, sending the object to the position
		// it already has.
		GameObject TEsay01= GameObject.Find("Taru01");
		
		iTween.MoveTo(TEsay01, iTween.Hash("z", taruichi01,"islocal",true,"time", 0.3f));
		// Rotation follows position, so a z of -2.2 gives a y of 44 degrees; Taru02 uses the
		// opposite sign.
		iTween.RotateTo(TEsay01, iTween.Hash("y", taruichi01*-20,"time", 0.3f));
		
	}
	void Tarumove02()
	{
		if(taruichi01<2)
		{
			taruichi01=taruichi01+0.55f;
			
			GameObject.Find("SoundManegers").SendMessage("SE_fultu");
		}
		GameObject TEsay01= GameObject.Find("Taru01");
		
		iTween.MoveTo(TEsay01, iTween.Hash("z", taruichi01,"islocal",true,"time", 0.3f));
		iTween.RotateTo(TEsay01, iTween.Hash("y", taruichi01*-20,"time", 0.3f));
	}
	void Tarumove03()
	{
		// Taru02 ignores taps until the color combination has been solved.
		if(swcolor05==true)
		{
			if(taruichi02>-2)
			{
				taruichi02=taruichi02-0.55f;
				
				GameObject.Find("SoundManegers").SendMessage("SE_fultu");
			}
			GameObject TEsay02= GameObject.Find("Taru02");
			
			iTween.MoveTo(TEsay02, iTween.Hash("z", taruichi02,"islocal",true,"time", 0.3f));
			iTween.RotateTo(TEsay02, iTween.Hash("y", taruichi02*20,"time", 0.3f));
		}
	}
	void Tarumove04()
	{
		if(swcolor05==true)
		{
			if(taruichi02<2)
			{
				taruichi02=taruichi02+0.55f;
				
				GameObject.Find("SoundManegers").SendMessage("SE_fultu");
			}
			
			GameObject TEsay02= GameObject.Find("Taru02");
			
			iTween.MoveTo(TEsay02, iTween.Hash("z", taruichi02,"islocal",true,"time", 0.3f));
			iTween.RotateTo(TEsay02, iTween.Hash("y", taruichi02*20,"time", 0.3f));
		}
	}
	
	
	void colorbtn01()
	{
		// Wraps 6 back to 1: a value of 6 becomes 7 and is reset, so the switch cycles 1 to 6.
		swcolor01=swcolor01+1;
		if(swcolor01==7)
		{
			swcolor01=1;
		}
		
		// Each value maps to the ChangeT message of the same number, sent to SphereBTYN01.
		if(swcolor01==1)
		{
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT01");
		}
		else if(swcolor01==2)
		{
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT02");
		}
		else if(swcolor01==3)
		{
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT03");
		}
		else if(swcolor01==4)
		{
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT04");
		}
		else if(swcolor01==5)
		{
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT05");
		}
		else if(swcolor01==6)
		{
			GameObject.Find("SphereBTYN01").SendMessage("ChangeT06");
		}
		
	}
	void colorbtn02()
	{
		swcolor02=swcolor02+1;
		if(swcolor02==7)
		{
			swcolor02=1;
		}
		
		if(swcolor02==1)
		{
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT01");
		}
		else if(swcolor02==2)
		{
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT02");
		}
		else if(swcolor02==3)
		{
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT03");
		}
		else if(swcolor02==4)
		{
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT04");
		}
		else if(swcolor02==5)
		{
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT05");
		}
		else if(swcolor02==6)
		{
			GameObject.Find("SphereBTYN02").SendMessage("ChangeT06");
		}
		
	}
	void colorbtn03()
	{
		swcolor03=swcolor03+1;
		if(swcolor03==7)
		{
			swcolor03=1;
		}
		
		if(swcolor03==1)
		{
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT01");
		}
		else if(swcolor03==2)
		{
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT02");
		}
		else if(swcolor03==3)
		{
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT03");
		}
		else if(swcolor03==4)
		{
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT04");
		}
		else if(swcolor03==5)
		{
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT05");
		}
		else if(swcolor03==6)
		{
			GameObject.Find("SphereBTYN03").SendMessage("ChangeT06");
		}
		
	}
	
	void colorbtn04()
	{
		swcolor04=swcolor04+1;
		if(swcolor04==7)
		{
			swcolor04=1;
		}
		
		if(swcolor04==1)
		{
			GameObject.Find("SphereBTYN04").SendMessage("ChangeT01");
		}
		else if(swcolor04==2)
		{
			GameObject.Find("SphereBTYN04").SendMessage("ChangeT02");
		}
		else if(swcolor04==3)
		{
			GameObject.Find("SphereBTYN04").SendMessage("ChangeT03");
		}
		else if(swcolor04==4)
		{
			GameObject.Find("SphereBTYN04").SendMessage("ChangeT04");
		}
		else if(swcolor04==5)
		{
			GameObject.Find("SphereBTYN04").SendMessage("ChangeT05");
		}
		else if(swcolor04==6)
		{
			GameObject.Find("SphereBTYN04").SendMessage("ChangeT06");
		}
		
	}
}
