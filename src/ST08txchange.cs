/*
 * Six private ChangeT methods are reached by name through SendMessage, as with ST08base's
 * ChangeT01 to ChangeT06 messages. Each sets this object's material texture to the inspector field
 * with the same number.
 */
using UnityEngine;

public class ST08txchange : MonoBehaviour {

	public Texture	St08Texture01;
	public Texture	St08Texture02;
	public Texture	St08Texture03;
	public Texture	St08Texture04;
	public Texture	St08Texture05;
	public Texture	St08Texture06;

	private void ChangeT01(){
		//テクスチャを変える
		renderer.material.mainTexture = St08Texture01;
	}
	private void ChangeT02(){
		renderer.material.mainTexture = St08Texture02;
	}
	private void ChangeT03(){
		renderer.material.mainTexture = St08Texture03;
	}
	private void ChangeT04(){
		renderer.material.mainTexture = St08Texture04;
	}
	private void ChangeT05(){
		renderer.material.mainTexture = St08Texture05;
	}
	private void ChangeT06(){
		renderer.material.mainTexture = St08Texture06;
	}

}
