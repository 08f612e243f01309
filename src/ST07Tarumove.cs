/*
 * Four tap handlers that send Tarumove01 to Tarumove04 to the Lights object when a tap completes.
 * As ST07base handles these messages, the first pair steps Taru01 one way or the other and the
 * second pair steps Taru02.
 */
using UnityEngine;

public class ST07touch01 : TapBehaviour {
	
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			// No sound is played here; the receiver plays it only when the move stays within
			// range.
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("Tarumove01");
		}
	}
}
public class ST07touch02 : TapBehaviour {
	
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("Tarumove02");
		}
	}
}
public class ST07touch03 : TapBehaviour {
	
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("Tarumove03");
		}
	}
}
public class ST07touch04 : TapBehaviour {
	
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("Tarumove04");
		}
	}
}
