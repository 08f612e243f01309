/*
 * Four tap handlers for the color switches. Each completed tap plays SE_switch01 and sends
 * colorbtn01 to colorbtn04 to the Lights object, which advances that switch's counter. The
 * receiver then calls back ChangeT01 to ChangeT06 by name. Each of those assigns one of the six
 * Inspector textures to this object's material, so the look follows the counter held by the
 * receiver rather than any state kept here.
 */
using UnityEngine;

public class ST07btnPush01 : TapBehaviour {
	/// <summary>
	/// Texture N is shown for switch state N, from 1 to 6.
	/// </summary>
	public Texture St05Texture01;
	public Texture St05Texture02;
	public Texture St05Texture03;
	public Texture St05Texture04;
	public Texture St05Texture05;
	public Texture St05Texture06;
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			// The click sound plays on every tap, while the state change and texture swap happen
			// in the receiver.
			GameObject.Find("SoundManegers").SendMessage("SE_switch01");
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("colorbtn01");
		}
		
	}
	
	/// <summary>
	/// Shown for state 1, which is also where the counter lands after 6 wraps.
	/// </summary>
	void ChangeT01(){
		renderer.material.mainTexture = St05Texture01;
	}
	void ChangeT02(){
		renderer.material.mainTexture = St05Texture02;
	}
	void ChangeT03(){
		renderer.material.mainTexture = St05Texture03;
	}
	void ChangeT04(){
		renderer.material.mainTexture = St05Texture04;
	}
	void ChangeT05(){
		renderer.material.mainTexture = St05Texture05;
	}
	void ChangeT06(){
		renderer.material.mainTexture = St05Texture06;
	}
	
	
}

public class ST07btnPush02 : TapBehaviour {
	public Texture St05Texture01;
	public Texture St05Texture02;
	public Texture St05Texture03;
	public Texture St05Texture04;
	public Texture St05Texture05;
	public Texture St05Texture06;
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			GameObject.Find("SoundManegers").SendMessage("SE_switch01");
			GameObject dpp2 = GameObject.Find("Lights");
			// Each class differs only in the message it sends, which selects which of the four
			// counters moves.
			dpp2.SendMessage("colorbtn02");
		}
		
	}
	
	void ChangeT01(){
		renderer.material.mainTexture = St05Texture01;
	}
	void ChangeT02(){
		renderer.material.mainTexture = St05Texture02;
	}
	void ChangeT03(){
		renderer.material.mainTexture = St05Texture03;
	}
	void ChangeT04(){
		renderer.material.mainTexture = St05Texture04;
	}
	void ChangeT05(){
		renderer.material.mainTexture = St05Texture05;
	}
	void ChangeT06(){
		renderer.material.mainTexture = St05Texture06;
	}
}

public class ST07btnPush03 : TapBehaviour {
	public Texture St05Texture01;
	public Texture St05Texture02;
	public Texture St05Texture03;
	public Texture St05Texture04;
	public Texture St05Texture05;
	public Texture St05Texture06;
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			GameObject.Find("SoundManegers").SendMessage("SE_switch01");
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("colorbtn03");
		}
		
	}
	
	void ChangeT01(){
		renderer.material.mainTexture = St05Texture01;
	}
	void ChangeT02(){
		renderer.material.mainTexture = St05Texture02;
	}
	void ChangeT03(){
		renderer.material.mainTexture = St05Texture03;
	}
	void ChangeT04(){
		renderer.material.mainTexture = St05Texture04;
	}
	void ChangeT05(){
		renderer.material.mainTexture = St05Texture05;
	}
	void ChangeT06(){
		renderer.material.mainTexture = St05Texture06;
	}
}

public class ST07btnPush04 : TapBehaviour {
	public Texture St05Texture01;
	public Texture St05Texture02;
	public Texture St05Texture03;
	public Texture St05Texture04;
	public Texture St05Texture05;
	public Texture St05Texture06;
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			GameObject.Find("SoundManegers").SendMessage("SE_switch01");
			GameObject dpp2 = GameObject.Find("Lights");
			// The fourth switch; colorbtn04 cycles its own counter independently of the other
			// three.
			dpp2.SendMessage("colorbtn04");
		}
		
	}
	
	void ChangeT01(){
		renderer.material.mainTexture = St05Texture01;
	}
	void ChangeT02(){
		renderer.material.mainTexture = St05Texture02;
	}
	void ChangeT03(){
		renderer.material.mainTexture = St05Texture03;
	}
	void ChangeT04(){
		renderer.material.mainTexture = St05Texture04;
	}
	void ChangeT05(){
		renderer.material.mainTexture = St05Texture05;
	}
	/// <summary>
	/// State 6 is the last; the next tap wraps the counter to 1 and ChangeT01 runs again.
	/// </summary>
	void ChangeT06(){
		renderer.material.mainTexture = St05Texture06;
	}
}
