using UnityEngine;

/// <summary>
/// Holds seven textures for one dial face. ST12base sends ChangeT00 through ChangeT06 to the
/// QuadHENKA objects, and the number in each message matches that dial's counter value.
/// </summary>
public class ST12txchange : MonoBehaviour {

	public Texture St08Texture00;
	public Texture St08Texture01;
	public Texture St08Texture02;
	public Texture St08Texture03;
	public Texture St08Texture04;
	public Texture St08Texture05;
	public Texture St08Texture06;

	/// <summary>
	/// Each ChangeT method swaps the main texture of this object's material to the slot with the
	/// same number.
	/// </summary>
	void ChangeT00()
   	{
		renderer.material.mainTexture = St08Texture00;
	}
	
	void ChangeT01()
   	{
		renderer.material.mainTexture = St08Texture01;
	}
	
	void ChangeT02()
   	{
		renderer.material.mainTexture = St08Texture02;
	}
	
	void ChangeT03()
   	{
		renderer.material.mainTexture = St08Texture03;
	}
	
	void ChangeT04()
   	{
		renderer.material.mainTexture = St08Texture04;
	}
	
	void ChangeT05()
   	{
		renderer.material.mainTexture = St08Texture05;
	}
	
	void ChangeT06()
   	{
		renderer.material.mainTexture = St08Texture06;
	}
}
