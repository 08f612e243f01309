/*
 * Seventeen tap handlers, ST19btnPush02 through ST19btnPush18, differ only in the colorbtn message
 * they send. A press stores 1 in the static TouchHandler.RRTap. A release checks that flag, and if
 * it still holds 1 it asks the SoundManegers object to play SE_switch01 and sends colorbtnNN,
 * where NN is the class's own number, to the object named Lights. RRTap is one static shared by
 * every button, so the press and release halves communicate only through it. Each class also
 * carries two inspector textures and two private methods that swap its material's main texture
 * between them.
 */
using UnityEngine;

/// <summary>
/// Sends colorbtn02 on release. SendMessage with its default options reports an error when no
/// receiver exists, so the Lights object needs a component with a method of exactly that name.
/// </summary>
public class ST19btnPush02 : TapBehaviour
{
		/// <summary>
		/// Two textures assigned in the inspector. ChangeT01 and ChangeT02 show one or the other,
		/// and an empty slot leaves the material with no main texture.
		/// </summary>
		public Texture St19Texture01;
		public Texture St19Texture02;

		/// <summary>
		/// Press half: it only marks the shared RRTap flag so a later TapUp will act. The hit data
		/// is not read.
		/// </summary>
		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		// The release half acts only while RRTap is still 1. If anything has written another value
		// since the press, this release does nothing.
		if (TouchHandler.RRTap == 1){
		// Sound is requested first, then the colour message. GameObject.Find searches the scene by
		// name on every release, so the scene objects must keep the names SoundManegers and
		// Lights.
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
				
						GameObject.Find ("Lights").SendMessage ("colorbtn02");
		}
		}

		/// <summary>
		/// This method is private, so it is reached only through SendMessage or from inside this
		/// class. It swaps in the first texture.
		/// </summary>
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}

		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}

}
/// <summary>
/// RRTap records no button identity. Any TapUp that arrives while it is 1 fires its own message,
/// whichever button received the TapDown.
/// </summary>
public class ST19btnPush03 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		// There is no else branch: when RRTap is not 1, the release plays no sound and sends
		// nothing.
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		GameObject.Find ("Lights").SendMessage ("colorbtn03");
		}
		}
		
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush04 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		// colorbtn04 is the only per-class difference in this handler. The name must match a
		// method on Lights exactly, case included.
		GameObject.Find ("Lights").SendMessage ("colorbtn04");
		}
		}
		
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush05 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		// TapDown only writes the flag and plays no sound, so feedback is heard on release, not on
		// press.
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		GameObject.Find ("Lights").SendMessage ("colorbtn05");
		}
		}
		
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush06 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		// The message name carries this class's number, 06. A copied class for a new button needs
		// both its class name and this string changed.
		GameObject.Find ("Lights").SendMessage ("colorbtn06");
		}
		}
		
		/// <summary>
		/// renderer.material gives this renderer its own material copy, so swapping the texture
		/// here leaves other buttons unchanged.
		/// </summary>
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush07 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		// Nothing in this class clears RRTap. Each release that finds it at 1 sends colorbtn07
		// again.
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		GameObject.Find ("Lights").SendMessage ("colorbtn07");
		}
		}
		
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush08 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		GameObject.Find ("Lights").SendMessage ("colorbtn08");
		}
		}
		
		private void ChangeT01 ()
		{
				// The texture swaps instantly. No tween is used here, unlike the ST20 buttons that
				// flash their colour.
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush09 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		// The message goes to the single active object named Lights that GameObject.Find returns.
		// Inactive objects are not found by it.
		GameObject.Find ("Lights").SendMessage ("colorbtn09");
		}
		}
		
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush10 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		/// <summary>
		/// Overrides TapBehaviour's press callback. The RaycastHit is passed by ref but is neither
		/// read nor changed.
		/// </summary>
		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		GameObject.Find ("Lights").SendMessage ("colorbtn10");
		}
		}
		
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush11 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		// As in the other ST19 buttons, 1 is the only value of RRTap that lets this release
		// through.
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		GameObject.Find ("Lights").SendMessage ("colorbtn11");
		}
		}
		
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush12 : TapBehaviour
{
		public Texture St19Texture01;
		/// <summary>
		/// St19Texture02 appears only after ChangeT02 is called. Until then the material shows the
		/// texture it was given in the scene.
		/// </summary>
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		GameObject.Find ("Lights").SendMessage ("colorbtn12");
		}
		}
		
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush13 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		if (TouchHandler.RRTap == 1){
		// The SoundManegers lookup happens on each qualifying release and is not cached between
		// taps.
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		GameObject.Find ("Lights").SendMessage ("colorbtn13");
		}
		}
		
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush14 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		// The message carries no argument, so the receiver learns which button fired only from the
		// method name colorbtn14.
		GameObject.Find ("Lights").SendMessage ("colorbtn14");
		}
		}
		
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush15 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		// The flag is set, not toggled: a second press before release leaves RRTap at 1.
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		GameObject.Find ("Lights").SendMessage ("colorbtn15");
		}
		}
		
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush16 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		GameObject.Find ("Lights").SendMessage ("colorbtn16");
		}
		}
		
		private void ChangeT01 ()
		{
				// Called by name via SendMessage, so renaming ChangeT01 breaks any sender that
				// uses the string.
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush17 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		// colorbtn17 is sent right after the sound request, in the same call.
		GameObject.Find ("Lights").SendMessage ("colorbtn17");
		}
		}
		
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St19Texture02;
		}
		
}
public class ST19btnPush18 : TapBehaviour
{
		public Texture St19Texture01;
		public Texture St19Texture02;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
		if (TouchHandler.RRTap == 1){
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		
		// This is the last of the numbered series. The series starts at 02, so no class in this
		// file sends colorbtn01.
		GameObject.Find ("Lights").SendMessage ("colorbtn18");
		}
		}
		
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St19Texture01;
		}
		
		private void ChangeT02 ()
		{
				// Second texture slot; a later ChangeT01 restores the first.
				renderer.material.mainTexture = St19Texture02;
		}
		
}
