using System.ComponentModel;
using System;
using System.Windows.Forms;

namespace Elvelio.jControlsCF35
{
	[DesignTimeVisible (false), Browsable (false)]
	[Microsoft.CompactFramework.Design.DesktopCompatible (true)]
	public class jButtonBase : jControl
	{
		private bool _latch;
		private bool _isLatched;
		private bool _pressed;

		[Category ("Behavior"), DefaultValue (false)]
		public bool Latch
		{
			get {return _latch;}
			set {_latch = value;}
		}

		/// <summary>
		/// Read-only and hidden from the grid, so the designer never writes it out.
		/// </summary>
		[Browsable (false)]
		public bool IsLatched
		{
			get {return _isLatched;}
		}

		/// <summary>
		/// True while the button shows its pressed look: held down, or latched.
		/// </summary>
		internal bool ShowsPressed
		{
			get {return _pressed || _isLatched;}
		}

		protected override void OnMouseDown (MouseEventArgs e)
		{
			_pressed = true;
			Invalidate ();
			base.OnMouseDown (e);
		}

		protected override void OnMouseUp (MouseEventArgs e)
		{
			_pressed = false;
			Invalidate ();
			base.OnMouseUp (e);
		}

		/// <summary>
		/// With Latch set, each click toggles IsLatched before Click is raised.
		/// </summary>
		protected override void OnClick (EventArgs e)
		{
			if (Latch)
			{
				_isLatched = !_isLatched;
				Invalidate ();
			}
			base.OnClick (e);
		}
	}
}
