/*
 * Four tap handlers for the numbered switches. A completed tap sends btn01T to btn04T to the
 * Lights object. ChangeT01 is the callback that ST06base sends back by name once that press is
 * accepted in sequence, and it swaps this object's texture.
 */
using UnityEngine;

public class ST06btnPush01 : TapBehaviour {
	/// <summary>
	/// Assigned in the Inspector; ChangeT01 puts it on the material and never changes it back.
	/// </summary>
	public Texture St05Texture01;
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			// The tap itself changes nothing here; the texture only swaps if the receiver accepts
			// the press.
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("btn01T");
		}
		
	}
	void ChangeT01(){
		renderer.material.mainTexture = St05Texture01;
	}
}
public class ST06btnPush02 : TapBehaviour {
	public Texture St05Texture01;
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("btn02T");
		}
		
	}
	void ChangeT01(){
		renderer.material.mainTexture = St05Texture01;
	}
}
public class ST06btnPush03 : TapBehaviour {
	public Texture St05Texture01;
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("btn03T");
		}
		
	}
	void ChangeT01(){
		renderer.material.mainTexture = St05Texture01;
	}
}
public class ST06btnPush04 : TapBehaviour {
	public Texture St05Texture01;
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("btn04T");
		}
		
	}
	void ChangeT01(){
		renderer.material.mainTexture = St05Texture01;
	}
}
