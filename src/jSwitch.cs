using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace Elvelio.jControlsCF35
{
    /// <summary>
    /// IsOn is the property the grid selects first, and double-clicking in the designer targets an
    /// event named IsOnChanged.
    /// </summary>
    [Description ("A sliding switch that can toggle between an on and off state")]
	[DefaultProperty ("IsOn"), DefaultEvent ("IsOnChanged")]
	[DesignTimeVisible (true), Browsable (true)]
	[Microsoft.CompactFramework.Design.DesktopCompatible (true)]
    [ToolboxBitmap("Icons.jSwitch.bmp")]
    public class jSwitch : jControl
    {
		private const string DEFAULT_TEXT = "{0:On;0;Off}";
		/// <summary>
		/// These must agree with DEFAULT_SIZE_STRING, which repeats them as "75, 25" because the
		/// DefaultValue attribute needs a constant string.
		/// </summary>
		private const int DEFAULT_WIDTH = 75;
		private const int DEFAULT_HEIGHT = 25;
		private const string DEFAULT_SIZE_STRING = "75, 25";

		/// <summary>
		/// The property grid edits Thumb through the editor and converter named here. They are
		/// loaded by full name from the design assembly, so the version and key must match it.
		/// </summary>
		[Editor ("Elvelio.jControlsCF35.Design.SwitchThumbAppearanceEditor, Elvelio.jControlsCF35.Design, Version=1.2.3.0, Culture=neutral, PublicKeyToken=03f97b7a58124739", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeConverter ("Elvelio.jControlsCF35.Design.SwitchThumbAppearanceConverter, Elvelio.jControlsCF35.Design, Version=1.2.3.0, Culture=neutral, PublicKeyToken=03f97b7a58124739")]
		[Microsoft.CompactFramework.Design.DesktopCompatible (true)]
		public class ThumbAppearance
		{
			[DefaultValue (true)]
			[Description ("Whether or not to display the Text property on the thumb.")]
			public bool ShowText
			{
				get {return true;}
				set {}
			}
			
			[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The appearance when the control is in the on state.")]
			public WidgetAppearance OnAppearance
			{
				get {return null;}
				set {}
			}

			[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The appearance when the control is in the off state.")]
			public WidgetAppearance OffAppearance
			{
				get {return null;}
				set {}
			}
		}

		[Editor ("Elvelio.jControlsCF35.Design.SwitchTrackAppearanceEditor, Elvelio.jControlsCF35.Design, Version=1.2.3.0, Culture=neutral, PublicKeyToken=03f97b7a58124739", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeConverter ("Elvelio.jControlsCF35.Design.SwitchTrackAppearanceConverter, Elvelio.jControlsCF35.Design, Version=1.2.3.0, Culture=neutral, PublicKeyToken=03f97b7a58124739")]
		[Microsoft.CompactFramework.Design.DesktopCompatible (true)]
		public class TrackAppearance
		{
			/// <summary>
			/// Each DefaultValue should equal what a new control's getter returns, or Reset and
			/// serialization disagree. The thumb shows text by default but the track does not.
			/// </summary>
			[Description ("Whether or not to display the Text property in the track area."), DefaultValue (false)]
			public bool ShowText
			{
				get {return false;}
				set {}
			}

			[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The appearance when the control is in the on state.")]
			public WidgetAppearance OnAppearance
			{
				get {return null;}
				set {}
			}

			[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The appearance when the control is in the off state.")]
			public WidgetAppearance OffAppearance
			{
				get {return null;}
				set {}
			}
		}
			
		/// <summary>
		/// Content serialization writes the sub-properties of Track into generated code instead of
		/// assigning a whole new object.
		/// </summary>
		[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The track along which the thumb or bar moves."), DefaultValue (false)]
		public TrackAppearance Track
		{
			get {return null;}
			set {}
		}
		
		[Category ("Appearance"), DefaultValue (false), Description ("The knob or handle part of the control."), DesignerSerializationVisibility (DesignerSerializationVisibility.Content)]
		public ThumbAppearance Thumb
		{
			get {return null;}
			set {}
		}
		
		[Category ("Behavior"), Description ("True if on, false if off."), DefaultValue (false)]
		public bool IsOn
		{
			get {return false;}
			set {}
		}

		[Category ("Appearance"), Description ("The general shape of the control.")]
		public WidgetShape Shape
		{
			get {return WidgetShape.Round;}
			set {}
		}
			
 		[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The radii for rounding each of the 4 corners of the control.")]
		public CornerRadii CornerRadii
		{
			get {return null;}
			set {}
		}

		/// <summary>
		/// new hides the inherited Size only to give the switch its own 75 by 25 default. Reads and
		/// writes still go to the base control.
		/// </summary>
		[DefaultValue (typeof (Size), DEFAULT_SIZE_STRING)]
		public new Size Size 
		{
			get {return base.Size;}
			set {base.Size = value;}
		}
		
		/// <summary>
		/// While Text equals this constant, the designer leaves it out of generated code. The
		/// attribute and the constant must stay the same string.
		/// </summary>
		[DefaultValue (typeof (string), DEFAULT_TEXT)]
		public override string Text
		{
			get {return base.Text;}
			set {base.Text = value;}
		}
    }
}
