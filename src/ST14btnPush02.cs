/*
 * Makes its object a tappable button. A completed tap plays a switch sound, sends btn02sadou to
 * the object named Lights, and flashes the material tint before fading it back to white. The
 * ChangeT00–ChangeT09 methods are private message targets, and each one swaps the main texture to
 * one of ten textures assigned in the inspector.
 */
using UnityEngine;

public class ST14btnPush02 : TapBehaviour {
	
	public Texture St11Texture00;//黒
	public Texture St11Texture01;//灰色
	public Texture St11Texture02;//白
	public Texture St11Texture03;//赤
	public Texture St11Texture04;//橙
	public Texture St11Texture05;//黄
	public Texture St11Texture06;//緑
	public Texture St11Texture07;//青
	public Texture St11Texture08;//紫
	public Texture St11Texture09;//桃
	
	/// <summary>
	/// Marks a tap as started. TapUp acts only while TouchHandler.RRTap is still 1, and this class
	/// never clears it.
	/// </summary>
	public override void TapDown(ref RaycastHit hit)
	{
		TouchHandler.RRTap = 1;
	}
	
	public override void TapUp(ref RaycastHit hit)
	{
		if (TouchHandler.RRTap == 1) {
			GameObject.Find("SoundManegers").SendMessage("SE_switch01");
			GameObject.Find("Lights").SendMessage("btn02sadou");
			// Sets the tint to RGB (1, 0.84, 0), then iTween fades it back to white over 0.2 s,
			// which gives a brief flash.
			renderer.material.color = new Color (255/255f, 0.84f, 0/255f);
			iTween.ColorTo(gameObject,Color.white, 0.2f);
		}
	}
	
	/// <summary>
	/// This is private and never called here. It can only be reached by name, for example through
	/// SendMessage, so renaming it breaks those callers.
	/// </summary>
	void ChangeT00(){
		renderer.material.mainTexture = St11Texture00;
	}
	void ChangeT01(){
		renderer.material.mainTexture = St11Texture01;
	}
	void ChangeT02(){
		renderer.material.mainTexture = St11Texture02;
	}
	void ChangeT03(){
		renderer.material.mainTexture = St11Texture03;
	}
	void ChangeT04(){
		renderer.material.mainTexture = St11Texture04;
	}
	void ChangeT05(){
		renderer.material.mainTexture = St11Texture05;
	}
	void ChangeT06(){
		renderer.material.mainTexture = St11Texture06;
	}
	void ChangeT07(){
		renderer.material.mainTexture = St11Texture07;
	}
	void ChangeT08(){
		renderer.material.mainTexture = St11Texture08;
	}
	void ChangeT09(){
		renderer.material.mainTexture = St11Texture09;
	}
}
