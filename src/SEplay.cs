using UnityEngine;

/// <summary>
/// Plays effect sounds on request: other scripts send a method name with SendMessage to the
/// SoundManegers object, and each method plays one Inspector-assigned clip through the attached
/// AudioSource.
/// </summary>
public class SEplay : MonoBehaviour {
	
	/// <summary>
	/// Clip slots are assigned in the Inspector, and the methods below play sound01 to sound28 in
	/// order.
	/// </summary>
	public AudioClip sound01;
	public AudioClip sound02;
	public AudioClip sound03;
	public AudioClip sound04;
	public AudioClip sound05;
	public AudioClip sound06;
	public AudioClip sound07;
	public AudioClip sound08;
	public AudioClip sound09;
	public AudioClip sound10;
	public AudioClip sound11;
	public AudioClip sound12;
	public AudioClip sound13;
	public AudioClip sound14;
	public AudioClip sound15;
	public AudioClip sound16;
	public AudioClip sound17;
	public AudioClip sound18;
	public AudioClip sound19;
	public AudioClip sound20;
	public AudioClip sound21;
	public AudioClip sound22;
	public AudioClip sound23;
	public AudioClip sound24;
	public AudioClip sound25;
	public AudioClip sound26;
	public AudioClip sound27;
	public AudioClip sound28;
	public AudioClip sound29;
	public AudioClip sound30;

	/// <summary>
	/// SendMessage finds these methods by name regardless of access, so private works, but renaming
	/// one breaks its string callers without any compile error.
	/// </summary>
	private void SE_sentaku() 
	{
		// PlayOneShot layers the clip over any sound already playing instead of cutting it off.
		audio.PlayOneShot(sound01);
	}
	private void SE_doorakanai()
	{
		audio.PlayOneShot(sound02);
	}
	/// <summary>
	/// The door tap scripts send this when a door opens.
	/// </summary>
	private void SE_kacya() 
	{
		audio.PlayOneShot(sound03);
	}
	private void SE_clear()
	{
		audio.PlayOneShot(sound04);
	}
	private void SE_switch01() 
	{
		audio.PlayOneShot(sound05);
	}
	private void SE_switch02()
	{
		audio.PlayOneShot(sound06);
	}
	private void SE_fultu() 
	{
		audio.PlayOneShot(sound07);
	}
	private void SE_itemget()
	{
		audio.PlayOneShot(sound08);
	}
	private void SE_ball() 
	{
		audio.PlayOneShot(sound09);
	}
	private void SE_fire()
	{
		audio.PlayOneShot(sound10);
	}
	private void SE_nnnun() 
	{
		audio.PlayOneShot(sound11);
	}
	private void SE_shaa()
	{
		audio.PlayOneShot(sound12);
	}
	private void SE_sakebi() 
	{
		audio.PlayOneShot(sound13);
	}
	private void SE_kokon()
	{
		audio.PlayOneShot(sound14);
	}
	private void SE_gori() 
	{
		audio.PlayOneShot(sound15);
	}
	private void SE_machinegun()
	{
		audio.PlayOneShot(sound16);
	}
	private void SE_garasukon()
	{
		audio.PlayOneShot(sound17);
	}
	private void SE_gakkon()
	{
		audio.PlayOneShot(sound18);
	}
	private void SE_spray() 
	{
		audio.PlayOneShot(sound19);
	}
	private void SE_onkai01()
	{
		audio.PlayOneShot(sound20);
	}
	private void SE_onkai02()
	{
		audio.PlayOneShot(sound21);
	}
	private void SE_onkai03() 
	{
		audio.PlayOneShot(sound22);
	}
	private void SE_onkai04()
	{
		audio.PlayOneShot(sound23);
	}
	private void SE_onkai05()
	{
		audio.PlayOneShot(sound24);
	}
	private void SE_onkai06()
	{
		audio.PlayOneShot(sound25);
	}
	/// <summary>
	/// Sent for every firework burst in the ending scene, clicked or random, so bursts can overlap.
	/// </summary>
	private void SE_hanabi()
	{
		audio.PlayOneShot(sound26);
	}
	private void SE_scissors()
	{
		audio.PlayOneShot(sound27);
	}
	/// <summary>
	/// Sent once when the ending scene starts.
	/// </summary>
	private void SE_Endsound()
	{
		audio.PlayOneShot(sound28);
	}
}
