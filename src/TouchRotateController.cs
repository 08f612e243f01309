using UnityEngine;

/// <summary>
/// Turns CameraR about the world y axis with horizontal finger drags, handled separately on iPhone
/// and Android.
/// </summary>
public class TouchRotateController : MonoBehaviour {
	
	public GameObject CameraR;

	
	public float Speed = 0.02f;
	
	private float idouryouAN1;
	private float idouryouAN2;
	void Update () {
		if((Application.platform == RuntimePlatform.IPhonePlayer) && Input.touchCount > 0)
		{
			Touch touch = Input.GetTouch(0);
			switch(touch.phase)
			{
			case TouchPhase.Began:idouryouAN1 = touch.position.x;
				idouryouAN2 = 0.0f;
				break;
				
			case TouchPhase.Moved:
				// Dragging left gives a positive difference: moving from x 200 to 180 gives 20,
				// turning 2 degrees.
				idouryouAN2 = idouryouAN1 - touch.position.x;
				float rotateAngleAN = idouryouAN2 * 0.1f;
				CameraR.transform.Rotate(0,rotateAngleAN, 0,Space.World);
				// Storing the new x makes each step rotate only by the movement since the last
				// frame.
				idouryouAN1 = touch.position.x;
				break;
			case TouchPhase.Ended:
				idouryouAN1 = 0.0f;
				idouryouAN2 = 0.0f;
				break;
			default:
				break;
			}
			
		}
		else if((Application.platform == RuntimePlatform.Android) && Input.touchCount > 0){
			Touch touch = Input.GetTouch (0);  
			switch (touch.phase) {
		
		case TouchPhase.Moved:
			Vector2 screenPos = new Vector2(touch.position.x, Screen.height - touch.position.y);
			Vector2 worldPos = Camera.main.ScreenToWorldPoint(screenPos);
			// deltaPosition is the movement since the last frame, so a 10-pixel drag right turns
			// -10 × 0.02 × 10 = -2 degrees.
			float moveAngleAN = -touch.deltaPosition.x * Speed*10;
			CameraR.transform.Rotate(0, moveAngleAN, 0,Space.World);
			
			
			break;			
		}
		}
	}
}
