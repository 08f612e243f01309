/*
 * Acts as colour dial three. A press and release here plays a switch sound and sends colorbtn03 to
 * "Lights". The ChangeT01 to ChangeT06 messages sent back by name then put the matching texture on
 * this object's renderer.
 */
using UnityEngine;

public class ST05btnPush03 : TapBehaviour {

	public override void TapDown(ref RaycastHit hit)
	{
		TouchHandler.RRTap = 1;
	}
	
	
	public override void TapUp(ref RaycastHit hit)
	{
		
		if (TouchHandler.RRTap == 1) {
			GameObject.Find("SoundManegers").SendMessage("SE_switch01") ;
			GameObject.Find("Lights").SendMessage("colorbtn03");
		}
	}
	
	/// <summary>
	/// Assigned in the inspector, one texture per dial value 1 to 6, in order.
	/// </summary>
	public Texture St05Texture01 ;
	public Texture St05Texture02 ;
	public Texture St05Texture03 ;
	public Texture St05Texture04 ;
	public Texture St05Texture05 ;
	public Texture St05Texture06 ;
	
	void ChangeT01()
	{
		renderer.material.mainTexture = St05Texture01 ;
	}
	void ChangeT02()
	{
		renderer.material.mainTexture = St05Texture02 ;
	}
	void ChangeT03()
	{
		renderer.material.mainTexture = St05Texture03 ;
	}
	void ChangeT04()
	{
		renderer.material.mainTexture = St05Texture04 ;
	}
	void ChangeT05()
	{
		renderer.material.mainTexture = St05Texture05 ;
	}
	void ChangeT06()
	{
		renderer.material.mainTexture = St05Texture06 ;
	}
	
}
