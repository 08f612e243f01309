/*
 * Five tap handlers, one per door, each forwarding a completed tap to the object named Lights as
 * the message door01T through door05T. They hold no state of their own. All order checks, sounds
 * and rotation are left to whichever component on Lights receives the message.
 */
using UnityEngine;

public class ST06DoorOpen01 : TapBehaviour {
	
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			// GameObject.Find runs on every tap, so the Lights object must exist under that exact
			// name when the tap ends.
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("door01T");
		}
		
	}
	
}



public class ST06DoorOpen02 : TapBehaviour {
	
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("door02T");
		}
		
	}
	
}

public class ST06DoorOpen03 : TapBehaviour {
	
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("door03T");
		}
		
	}
	
}

public class ST06DoorOpen04 : TapBehaviour {
	
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("door04T");
		}
		
	}
	
}
public class ST06DoorOpen05 : TapBehaviour {
	
	public override void TapDown (ref RaycastHit hit)
	{
		TouchHandler.RRTap=1;
	}
	
	public override void TapUp (ref RaycastHit hit)
	{
		if(TouchHandler.RRTap==1)
		{
			GameObject dpp2 = GameObject.Find("Lights");
			dpp2.SendMessage("door05T");
		}
		
	}
}
