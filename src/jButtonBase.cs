using System.ComponentModel;

namespace Elvelio.jControlsCF35
{
	[DesignTimeVisible (false), Browsable (false)]
	[Microsoft.CompactFramework.Design.DesktopCompatible (true)]
	public class jButtonBase : jControl
	{
		[Category ("Behavior"), DefaultValue (false)]
		public bool Latch
		{
			get {return false;}
			set {}
		}

		/// <summary>
		/// Read-only and hidden from the grid, so the designer never writes it out.
		/// </summary>
		[Browsable (false)]
		public bool IsLatched
		{
			get {return false;}
		}
	}
}
