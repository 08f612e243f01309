/*
 * A colour-dial button. A completed tap plays a switch sound and sends colorbtn01 to the object
 * named Lights, with no tint flash. ChangeT01–ChangeT06 are message targets that set one of six
 * textures assigned in the inspector, which matches the 1–6 range that ST15base's colorbtn01 sends
 * to SphereBTYN01.
 */
using UnityEngine;

public class ST15btnPush01 : TapBehaviour {

	public Texture St05Texture01;//右赤
	public Texture St05Texture02;//右黄
	public Texture St05Texture03;//右黄緑
	public Texture St05Texture04;//右緑
	public Texture St05Texture05;//右水色
	public Texture St05Texture06;//右青

	/// <summary>
	/// Marks a tap as started. TapUp acts only while RRTap is still 1, and this class never clears
	/// it.
	/// </summary>
	public override void TapDown(ref RaycastHit hit)
	{
		TouchHandler.RRTap = 1;
	}

	public override void TapUp(ref RaycastHit hit)
	{
		if (TouchHandler.RRTap == 1)
		{
			GameObject.Find("SoundManegers").SendMessage("SE_switch01");
			GameObject.Find("Lights").SendMessage("colorbtn01");

		}
	}

	/// <summary>
	/// Private, so it can only be reached by name through SendMessage. There is no ChangeT00 here.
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
