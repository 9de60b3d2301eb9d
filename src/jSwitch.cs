/*
 * Draws an on/off slide switch and flips it on each tap. OnClick inverts IsOn, whose setter
 * repaints and raises IsOnChanged only when the value really changes. PaintControl splits the
 * control into two halves, puts the thumb in one and the track's text in the other, and picks the
 * on or off appearance of each part from IsOn. Text is used as a composite format string, with
 * IsOn passed as 1 or 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace Elvelio.jControlsCF35
{
    [Description ("A sliding switch that can toggle between an on and off state")]
	[DefaultProperty ("IsOn"), DefaultEvent ("IsOnChanged")]
	[DesignTimeVisible (true), Browsable (true)]
	[Microsoft.CompactFramework.Design.DesktopCompatible (true)]
    [ToolboxBitmap("Icons.jSwitch.bmp")]
    public class jSwitch : jControl
    {
		/// <summary>
		/// The Track and Thumb setters repaint, but changing a property inside the existing object
		/// does not, because these appearance classes only store values.
		/// </summary>
		private TrackAppearance _track = new TrackAppearance ();
		private ThumbAppearance _thumb = new ThumbAppearance ();
		private bool _isOn;
		private WidgetShape _shape = WidgetShape.Round;
		private CornerRadii _cornerRadii = new CornerRadii ();

		/// <summary>
		/// A custom numeric format with positive;negative;zero sections. Formatting 1 gives "On"
		/// and formatting 0 gives "Off". The middle section is never reached because only 1 or 0 is
		/// passed.
		/// </summary>
		private const string DEFAULT_TEXT = "{0:On;0;Off}";
		private const int DEFAULT_WIDTH = 75;
		private const int DEFAULT_HEIGHT = 25;
		private const string DEFAULT_SIZE_STRING = "75, 25";

		[Editor ("Elvelio.jControlsCF35.Design.SwitchThumbAppearanceEditor, Elvelio.jControlsCF35.Design, Version=1.2.3.0, Culture=neutral, PublicKeyToken=03f97b7a58124739", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeConverter ("Elvelio.jControlsCF35.Design.SwitchThumbAppearanceConverter, Elvelio.jControlsCF35.Design, Version=1.2.3.0, Culture=neutral, PublicKeyToken=03f97b7a58124739")]
		[Microsoft.CompactFramework.Design.DesktopCompatible (true)]
		public class ThumbAppearance
		{
			/// <summary>
			/// The thumb shows Text by default and the track does not, so a default switch writes
			/// On or Off on the thumb only.
			/// </summary>
			private bool _showText = true;
			private WidgetAppearance _onAppearance = new WidgetAppearance (Color.SeaGreen, Color.White);
			private WidgetAppearance _offAppearance = new WidgetAppearance (Color.Gray, Color.White);

			[DefaultValue (true)]
			[Description ("Whether or not to display the Text property on the thumb.")]
			public bool ShowText
			{
				get {return _showText;}
				set {_showText = value;}
			}
			
			[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The appearance when the control is in the on state.")]
			public WidgetAppearance OnAppearance
			{
				get {return _onAppearance;}
				set {_onAppearance = value;}
			}

			[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The appearance when the control is in the off state.")]
			public WidgetAppearance OffAppearance
			{
				get {return _offAppearance;}
				set {_offAppearance = value;}
			}
		}

		[Editor ("Elvelio.jControlsCF35.Design.SwitchTrackAppearanceEditor, Elvelio.jControlsCF35.Design, Version=1.2.3.0, Culture=neutral, PublicKeyToken=03f97b7a58124739", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeConverter ("Elvelio.jControlsCF35.Design.SwitchTrackAppearanceConverter, Elvelio.jControlsCF35.Design, Version=1.2.3.0, Culture=neutral, PublicKeyToken=03f97b7a58124739")]
		[Microsoft.CompactFramework.Design.DesktopCompatible (true)]
		public class TrackAppearance
		{
			private bool _showText = false;
			private WidgetAppearance _onAppearance = new WidgetAppearance (Color.DarkGreen, Color.Gray);
			private WidgetAppearance _offAppearance = new WidgetAppearance (Color.FromArgb (48, 48, 48), Color.Gray);

			[Description ("Whether or not to display the Text property in the track area."), DefaultValue (false)]
			public bool ShowText
			{
				get {return _showText;}
				set {_showText = value;}
			}

			[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The appearance when the control is in the on state.")]
			public WidgetAppearance OnAppearance
			{
				get {return _onAppearance;}
				set {_onAppearance = value;}
			}

			[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The appearance when the control is in the off state.")]
			public WidgetAppearance OffAppearance
			{
				get {return _offAppearance;}
				set {_offAppearance = value;}
			}
		}
			
		[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The track along which the thumb or bar moves.")]
		public TrackAppearance Track
		{
			get {return _track;}
			set {_track = value; Invalidate ();}
		}
		
		[Category ("Appearance"), Description ("The knob or handle part of the control."), DesignerSerializationVisibility (DesignerSerializationVisibility.Content)]
		public ThumbAppearance Thumb
		{
			get {return _thumb;}
			set {_thumb = value; Invalidate ();}
		}
		
		[Category ("Behavior"), Description ("True if on, false if off."), DefaultValue (false)]
		public bool IsOn
		{
			get {return _isOn;}
			set
			{
				// Assigning the current value returns early, so there is no repaint and no
				// IsOnChanged.
				if (_isOn == value)
					return;
				_isOn = value;
				Invalidate ();
				// Raised after Invalidate, so a handler sees the new IsOn. The repaint itself
				// comes later, when paint messages are processed.
				IsOnChanged?.Invoke (this, EventArgs.Empty);
			}
		}

		[Category ("Appearance"), Description ("The general shape of the control.")]
		public WidgetShape Shape
		{
			get {return _shape;}
			set {_shape = value; Invalidate ();}
		}
			
 		[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The radii for rounding each of the 4 corners of the control.")]
		public CornerRadii CornerRadii
		{
			get {return _cornerRadii;}
			set {_cornerRadii = value; Invalidate ();}
		}

		[DefaultValue (typeof (Size), DEFAULT_SIZE_STRING)]
		public new Size Size 
		{
			get {return base.Size;}
			set {base.Size = value;}
		}
		
		[DefaultValue (typeof (string), DEFAULT_TEXT)]
		public override string Text
		{
			get {return base.Text;}
			set {base.Text = value;}
		}

		[Description ("Occurs when the switch turns on or off.")]
		public event EventHandler IsOnChanged;

		public jSwitch ()
		{
			Size = new Size (DEFAULT_WIDTH, DEFAULT_HEIGHT);
			Text = DEFAULT_TEXT;
		}

		/// <summary>
		/// A tap toggles IsOn.
		/// </summary>
		protected override void OnClick (EventArgs e)
		{
			// IsOn changes, and IsOnChanged fires, before base.OnClick raises Click, so Click
			// handlers see the new state. jControl turns a double-click into a second OnClick
			// while DisableDoubleClick is set, so two quick taps toggle twice.
			IsOn = !IsOn;
			base.OnClick (e);
		}

		/// <summary>
		/// Paints the track, the thumb at the left when off and at the right when on, and Text
		/// formatted with IsOn as 1 or 0 on the thumb and in the free part of the track.
		/// </summary>
		internal override void PaintControl (Graphics graphics)
		{
			// thumb and free start as copies of the whole client area. Rectangle is a struct, so
			// narrowing them leaves track unchanged.
			Rectangle track = ClientRectangle, thumb = track, free = track;
			// Both halves take the rounded-down half width. For example, a width of 75 gives 37:
			// off puts the thumb at 0 and the free part at 38 to 75, and on puts the thumb at 38.
			// Either way, one column belongs to neither half.
			thumb.Width = free.Width = track.Width / 2;
			if (IsOn)
				thumb.X = track.Right - thumb.Width;
			else
				free.X = track.Right - free.Width;
			// A Text with an unmatched brace makes string.Format throw FormatException during
			// painting, so literal braces must be doubled.
			string text = string.Format (Text, IsOn ? 1 : 0);
			// The track is painted first and the thumb over it, so the thumb covers its half of
			// the track.
			Canvas.PaintWidget (graphics, track, Shape, CornerRadii, IsOn ? Track.OnAppearance : Track.OffAppearance);
			if (Track.ShowText)
				PaintText (graphics, free, Size.Empty, text);
			Canvas.PaintWidget (graphics, thumb, Shape, CornerRadii, IsOn ? Thumb.OnAppearance : Thumb.OffAppearance);
			if (Thumb.ShowText)
				PaintText (graphics, thumb, Size.Empty, text);
		}
    }
}
