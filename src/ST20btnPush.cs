/*
 * Four tap handlers, ST20btnPushA01 to A04, each send one of btn01sadou to btn04sadou, the counter
 * steps ST20base defines. A qualifying release plays SE_switch01, sends its step message to the
 * object named Lights, and flashes its own material orange before tweening back to white over 0.2
 * s. ST20base's step methods send ChangeT00 to ChangeT06 to objects named MKbtn01 to MKbtn04.
 * These classes provide methods of those names, each swapping in one of seven inspector textures.
 */
using UnityEngine;

/// <summary>
/// The counter lives in ST20base, not here, so this class shows whatever index it is told.
/// </summary>
public class ST20btnPushA01 : TapBehaviour
{
		/// <summary>
		/// Seven slots indexed 0 to 6 match the counter range in btnNNsadou; ChangeT0N shows slot
		/// N.
		/// </summary>
		public Texture St20Texture00;
		public Texture St20Texture01;
		public Texture St20Texture02;
		public Texture St20Texture03;
		public Texture St20Texture04;
		public Texture St20Texture05;
		public Texture St20Texture06;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		 TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
				// A release counts only while the shared RRTap flag is 1, as with the ST19
				// buttons.
				if (TouchHandler.RRTap == 1) {
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		GameObject.Find ("Lights").SendMessage ("btn01sadou");

						// The colour is set to orange at once, then ColorTo fades it to white over
						// 0.2 s, a brief flash per press.
						renderer.material.color = new Color(1f, 0.5f, 0.0f);

		iTween.ColorTo(gameObject, Color.white, 0.2F);
				}
		}

		/// <summary>
		/// This method is private, yet SendMessage still reaches it, since it finds non-public
		/// methods by name.
		/// </summary>
		private void ChangeT00 ()
		{
				renderer.material.mainTexture = St20Texture00;
		}
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St20Texture01;
		}
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St20Texture02;
		}
		private void ChangeT03 ()
		{
				renderer.material.mainTexture = St20Texture03;
		}
		private void ChangeT04 ()
		{
				renderer.material.mainTexture = St20Texture04;
		}
		private void ChangeT05 ()
		{
				renderer.material.mainTexture = St20Texture05;
		}
		private void ChangeT06 ()
		{
				renderer.material.mainTexture = St20Texture06;
		}
}
public class ST20btnPushA02 : TapBehaviour
{
		public Texture St20Texture00;
		public Texture St20Texture01;
		public Texture St20Texture02;
		public Texture St20Texture03;
		public Texture St20Texture04;
		public Texture St20Texture05;
		public Texture St20Texture06;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		 TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
				if (TouchHandler.RRTap == 1) {
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		// Steps the second counter in ST20base, whose target 4 is also its start value.
		GameObject.Find ("Lights").SendMessage ("btn02sadou");

						renderer.material.color = new Color(1f, 0.5f, 0.0f);

		// The flash changes only the material colour; the texture chosen by ChangeT calls stays.
		iTween.ColorTo(gameObject, Color.white, 0.2F);
}
		}

		private void ChangeT00 ()
		{
				renderer.material.mainTexture = St20Texture00;
		}
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St20Texture01;
		}
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St20Texture02;
		}
		private void ChangeT03 ()
		{
				renderer.material.mainTexture = St20Texture03;
		}
		private void ChangeT04 ()
		{
				renderer.material.mainTexture = St20Texture04;
		}
		private void ChangeT05 ()
		{
				renderer.material.mainTexture = St20Texture05;
		}
		private void ChangeT06 ()
		{
				renderer.material.mainTexture = St20Texture06;
		}
}
public class ST20btnPushA03 : TapBehaviour
{
		public Texture St20Texture00;
		public Texture St20Texture01;
		public Texture St20Texture02;
		public Texture St20Texture03;
		public Texture St20Texture04;
		public Texture St20Texture05;
		public Texture St20Texture06;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		 TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
				if (TouchHandler.RRTap == 1) {
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		// The third counter needs six presses from its start to reach its target 3.
		GameObject.Find ("Lights").SendMessage ("btn03sadou");

						renderer.material.color = new Color(1f, 0.5f, 0.0f);

		iTween.ColorTo(gameObject, Color.white, 0.2F);
				}
		}

		private void ChangeT00 ()
		{
				renderer.material.mainTexture = St20Texture00;
		}
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St20Texture01;
		}
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St20Texture02;
		}
		private void ChangeT03 ()
		{
				renderer.material.mainTexture = St20Texture03;
		}
		private void ChangeT04 ()
		{
				renderer.material.mainTexture = St20Texture04;
		}
		private void ChangeT05 ()
		{
				renderer.material.mainTexture = St20Texture05;
		}
		private void ChangeT06 ()
		{
				renderer.material.mainTexture = St20Texture06;
		}
}
public class ST20btnPushA04 : TapBehaviour
{
		public Texture St20Texture00;
		public Texture St20Texture01;
		public Texture St20Texture02;
		public Texture St20Texture03;
		public Texture St20Texture04;
		public Texture St20Texture05;
		public Texture St20Texture06;

		public	override	void	TapDown( ref RaycastHit hit )
		{
		 TouchHandler.RRTap = 1;
		}
		public	override	void	TapUp( ref RaycastHit hit )
		{
				if (TouchHandler.RRTap == 1) {
		GameObject.Find("SoundManegers").SendMessage("SE_switch01");
		// Four presses from the start value 4 bring the fourth counter to its target 1.
		GameObject.Find ("Lights").SendMessage ("btn04sadou");

						renderer.material.color = new Color(1f, 0.5f, 0.0f);

		iTween.ColorTo(gameObject, Color.white, 0.2F);
				}
		}

		private void ChangeT00 ()
		{
				renderer.material.mainTexture = St20Texture00;
		}
		private void ChangeT01 ()
		{
				renderer.material.mainTexture = St20Texture01;
		}
		private void ChangeT02 ()
		{
				renderer.material.mainTexture = St20Texture02;
		}
		private void ChangeT03 ()
		{
				renderer.material.mainTexture = St20Texture03;
		}
		private void ChangeT04 ()
		{
				renderer.material.mainTexture = St20Texture04;
		}
		private void ChangeT05 ()
		{
				renderer.material.mainTexture = St20Texture05;
		}
		private void ChangeT06 ()
		{
				// Slot 6 is the last before the counter wraps to 0 and ChangeT00.
				renderer.material.mainTexture = St20Texture06;
		}
}
