/*
 * A tap swings CubeRT2 about x to -50, then 50, then -50 and back to 0 with iTween. Each step is
 * scheduled by Invoke just after the previous tween's time, and sadouhen ignores new taps until
 * kaitenz05 clears it about 0.64s later (0.11 + 0.21 + 0.21 + 0.11).
 */
using UnityEngine;

public class ST18shake02:TapBehaviour {

	private bool sadouhen = false;
	
	public override void TapDown( ref RaycastHit hit ){
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp( ref RaycastHit hit ){
		if(TouchHandler.RRTap==1 && sadouhen==false)
		{		
			sadouhen = true;
			kaitenz01();
		}
	}
	
	void kaitenz01(){
		GameObject.Find ("SoundManegers").SendMessage ("SE_fultu");
		
		GameObject block01 = GameObject.Find ("CubeRT2");
		iTween.RotateTo(block01, iTween.Hash("x",-50,"time",0.1f, "easetype", iTween.EaseType.easeInOutExpo));
		// The 0.01s margin over the 0.1s tween lets this swing end before the next RotateTo
		// starts.
		Invoke("kaitenz02",0.11f);
	}
	void kaitenz02(){
		GameObject block01 = GameObject.Find ("CubeRT2");
		iTween.RotateTo(block01, iTween.Hash("x",50,"time",0.2f, "easetype", iTween.EaseType.easeInOutExpo));
		Invoke("kaitenz03",0.21f);
	}
	void kaitenz03(){
		GameObject block01 = GameObject.Find ("CubeRT2");
		iTween.RotateTo(block01, iTween.Hash("x",-50,"time",0.2f, "easetype", iTween.EaseType.easeInOutExpo));
		Invoke("kaitenz04",0.21f);
	}
	void kaitenz04(){
		GameObject block01 = GameObject.Find ("CubeRT2");
		iTween.RotateTo(block01, iTween.Hash("x",0,"time",0.1f, "easetype", iTween.EaseType.easeInOutExpo));
		Invoke("kaitenz05",0.11f);
	}
	void kaitenz05(){
		sadouhen = false;
	}
    
}
