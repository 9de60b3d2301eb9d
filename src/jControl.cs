using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;


namespace Elvelio.jControlsCF35
{
	/// <summary>
	/// Hidden from the toolbox and the property grid as a type. Only subclasses that set
	/// DesignTimeVisible(true), such as jSwitch and jKeyboard, are offered on the designer surface.
	/// </summary>
	[DesignTimeVisible(false), ToolboxItem(false), Browsable(false)]
	[Microsoft.CompactFramework.Design.DesktopCompatible (true)]
	public class jControl : Control, IControl

	{
		private readonly Canvas _canvas = new Canvas ();
		private Size _textOffset;
		private Alignment _textAlignment = new Alignment ();
		private Margin _textMargin = new Margin ();
		private bool _useMnemonic = true;
		private TextWrap _textWrap = TextWrap.None;
		private bool _disableDoubleClick = true;

		public jControl ()
		{
			SetStyle (ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
				ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			base.BackColor = Color.Transparent;
			base.ForeColor = Color.White;
			base.Size = new Size (DEFAULT_WIDTH, DEFAULT_HEIGHT);
		}

		/// <summary>
		/// DEFAULT_SIZE_STRING must spell out these two values. Attribute arguments must be
		/// constants, and the designer parses the string with the Size converter.
		/// </summary>
		private const int DEFAULT_WIDTH = 75;
		private const int DEFAULT_HEIGHT = 75;
		private const string DEFAULT_SIZE_STRING = "75, 75";

		/// <summary>
		/// The editor is named by an assembly-qualified string, so this assembly needs no
		/// compile-time reference to System.Design. The version and key must match the assembly the
		/// designer loads.
		/// </summary>
		[Category("Appearance"), 
		Editor ("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public override string Text
		{
			get {return base.Text;}
			set {base.Text = value;}
		}

		/// <summary>
		/// new hides the inherited Size only to attach a DefaultValue. Reads and writes still go to
		/// the base control.
		/// </summary>
		[DefaultValue (typeof (Size), DEFAULT_SIZE_STRING)]
		public new Size Size 
		{
			get {return base.Size;}
			set {base.Size = value;}
		}

		[Category("Appearance")]
		public override Font Font
		{
			get {return base.Font;}
			set
			{
				// We don't do anything with this because we don't support painting in a
				// a different font so don't allow them to set it. 
			}
		}
		
		[Category("Appearance"), DefaultValue (typeof (Color), "White")]
		[TypeConverter ("Elvelio.jControlsCF35.Design.FullColorConverter, Elvelio.jControlsCF35.Design, Version=1.2.3.0, Culture=neutral, PublicKeyToken=03f97b7a58124739")]
		public override Color ForeColor
		{
			get {return base.ForeColor;}
			set {base.ForeColor = value;}
		}

		[Category ("Appearance"), Description ("The translation along the X and Y axes to offset the control's text.")]
		public Size TextOffset
		{
			get {return _textOffset;}
			set {_textOffset = value; Invalidate ();}
		}

		[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The horizontal and vertical alignment for the control's text.")]
		public Alignment TextAlignment
		{
			get {return _textAlignment;}
			set {_textAlignment = value; Invalidate ();}
		}

		[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The spacing between the edge of the control and the rectangular area where text is drawn.")]
		public Margin TextMargin
		{
			get {return _textMargin;}
			set {_textMargin = value; Invalidate ();}
		}

		[Category("Behavior"), 
		DefaultValue(true), Description(
		"Gets or sets a value indicating whether the control interprets an ampersand character (&) in the control's " + 
		"Text property to be an access key prefix character.")]
		public bool UseMnemonic
		{
			get {return _useMnemonic;}
			set {_useMnemonic = value; Invalidate ();}
		}

		[Category("Appearance"), DefaultValue (typeof (TextWrap), "None"), Description ("The method used to handle text that extends beyond the width of the control.")]
		public TextWrap TextWrap
		{
			get { return _textWrap;}
			set {_textWrap = value; Invalidate ();}
		}
	
		[Category("Appearance")]
		[TypeConverter("Elvelio.jControlsCF35.Design.FullColorConverter, Elvelio.jControlsCF35.Design, Version=1.2.3.0, Culture=neutral, PublicKeyToken=03f97b7a58124739")]
		[DefaultValue (typeof (Color), "Transparent")]
		public virtual Color BackColor
		{
			get {return base.BackColor;}
			set {base.BackColor = value;}
		}

		[Category("Behavior"), DefaultValue (true)]
		public bool DisableDoubleClick
		{
			get {return _disableDoubleClick;}
			set {_disableDoubleClick = value;}
		}

		[Browsable (false)]
		protected Canvas Canvas
		{
			get {return _canvas;}
		}

		/// <summary>
		/// Paints the control through its Canvas, then raises Paint.
		/// </summary>
		protected override void OnPaint (PaintEventArgs e)
		{
			Canvas.Prepare (e.Graphics);
			PaintControl (e.Graphics);
			base.OnPaint (e);
		}

		/// <summary>
		/// What each control paints; a plain jControl paints nothing.
		/// </summary>
		internal virtual void PaintControl (Graphics graphics)
		{
		}

		/// <summary>
		/// Draws the text in the area with this control's font, colour, alignment, margin, offset (plus
		/// the extra offset), wrapping and mnemonic setting.
		/// </summary>
		internal void PaintText (Graphics graphics, Rectangle area, Size offset, string text)
		{
			Canvas.DrawText (graphics, text, area, Font, ForeColor, TextAlignment, TextMargin, TextOffset + offset, TextWrap, UseMnemonic);
		}

		protected override void OnTextChanged (EventArgs e)
		{
			Invalidate ();
			base.OnTextChanged (e);
		}

		/// <summary>
		/// While DisableDoubleClick is set, a quick second tap is a second Click.
		/// </summary>
		protected override void OnDoubleClick (EventArgs e)
		{
			if (DisableDoubleClick)
				OnClick (e);
			else
				base.OnDoubleClick (e);
		}

		/// <summary>
		/// Raises the key events that jKeyboard sends to the focused control: KeyDown and then
		/// KeyPress, when the key has a character, on press; KeyUp on release.
		/// </summary>
		internal void RaiseKey (Keys key, char? character, bool pressed)
		{
			if (!pressed)
			{
				OnKeyUp (new KeyEventArgs (key));
				return;
			}
			OnKeyDown (new KeyEventArgs (key));
			if (character.HasValue)
				OnKeyPress (new KeyPressEventArgs (character.Value));
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				_canvas.Dispose ();
			base.Dispose (disposing);
		}
	}
}
