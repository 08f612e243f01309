using UnityEngine;

/// <summary>
/// A tap plays a sound and asks the object named Lights for btn02sadou, which ST13base uses to
/// advance its second digit. This script also holds the ten faces for that digit: ChangeT00 through
/// ChangeT09 match the messages ST13base sends to MKbtn02, and each one sets the main texture of
/// the same number.
/// </summary>
public class ST13btnPush02 : TapBehaviour {
	public Texture St11Texture00;
	public Texture St11Texture01;
	public Texture St11Texture02;
	public Texture St11Texture03;
	public Texture St11Texture04;
	public Texture St11Texture05;
	public Texture St11Texture06;
	public Texture St11Texture07;
	public Texture St11Texture08;
	public Texture St11Texture09;
	
	public override void TapDown(ref RaycastHit hit){
		TouchHandler.RRTap = 1;
	}
	
	public override void TapUp(ref RaycastHit hit){
		if(TouchHandler.RRTap == 1){
			GameObject.Find ("SoundManegers").SendMessage ("SE_switch01");
			GameObject.Find ("Lights").SendMessage ("btn02sadou");
			//色変え
			renderer.material.color = new Color(1,0.5f,0);
			iTween.ColorTo(gameObject, Color.white, 0.2f);
		}
	}
	
	/// <summary>
	/// The number in each ChangeT method is the digit value that ST13base sends after a press.
	/// </summary>
	void ChangeT00()
   	{
		renderer.material.mainTexture = St11Texture00;
	}
	
	void ChangeT01()
   	{
		renderer.material.mainTexture = St11Texture01;
	}
	
	void ChangeT02()
   	{
		renderer.material.mainTexture = St11Texture02;
	}
	
	void ChangeT03()
   	{
		renderer.material.mainTexture = St11Texture03;
	}
	
	void ChangeT04()
   	{
		renderer.material.mainTexture = St11Texture04;
	}
	
	void ChangeT05()
   	{
		renderer.material.mainTexture = St11Texture05;
	}
	
	void ChangeT06()
   	{
		renderer.material.mainTexture = St11Texture06;
	}
	
	void ChangeT07()
   	{
		renderer.material.mainTexture = St11Texture07;
	}
	
	void ChangeT08()
   	{
		renderer.material.mainTexture = St11Texture08;
	}
	
	void ChangeT09()
   	{
		renderer.material.mainTexture = St11Texture09;
	}
}
