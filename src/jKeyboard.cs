using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;


namespace Elvelio.jControlsCF35
{
	/// <summary>
	/// The designer named here handles the keyboard at design time in place of the default control
	/// designer. It is loaded by full name, so the version and key must match the design assembly.
	/// </summary>
	[Description ("A control for accepting keyboard input from an operator.")]
	[Designer ("Elvelio.jControlsCF35.Design.jKeyboardDesigner, Elvelio.jControlsCF35.Design, Version=1.2.3.0, Culture=neutral, PublicKeyToken=03f97b7a58124739")]
	[DesignTimeVisible (true), Browsable (true)]
	[Microsoft.CompactFramework.Design.DesktopCompatible (true)]
	[ToolboxBitmap("Icons.jKeyboard.bmp")]
	public class jKeyboard : jControl
	{
		/// <summary>
		/// Each state is a single bit so states can combine. Shift with Korean is 0x05, and testing
		/// one state means masking its bit, for example (state &amp; Numeric) != 0.
		/// </summary>
		[Flags]
		internal enum KeyboardState
		{ 
			Shift = 0x01,
			Numeric = 0x02,
			Korean = 0x04,
		}

		private const string DEFAULT_TEXT = "";		
		/// <summary>
		/// Must agree with DEFAULT_SIZE_STRING, which repeats 460 by 173 as a constant string for
		/// the DefaultValue attribute on Size.
		/// </summary>
		private const int DEFAULT_WIDTH = 460;
		private const int DEFAULT_HEIGHT = 173;
		private const string DEFAULT_SIZE_STRING = "460, 173";

		/// <summary>
		/// Key properties have only getters, so the grid cannot replace the button object. Content
		/// serialization writes each button's changed settings into generated code instead. Letter
		/// keys sit under Keys, the rest under Control Keys.
		/// </summary>
		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'A' button.")]
		public jMultiKeyButton AButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'B' button.")]
		public jMultiKeyButton BButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'C' button.")]
		public jMultiKeyButton CButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'D' button.")]
		public jMultiKeyButton DButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'E' button.")]
		public jMultiKeyButton EButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'F' button.")]
		public jMultiKeyButton FButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'G' button.")]
		public jMultiKeyButton GButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'H' button.")]
		public jMultiKeyButton HButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'I' button.")]
		public jMultiKeyButton IButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'J' button.")]
		public jMultiKeyButton JButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'K' button.")]
		public jMultiKeyButton KButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'L' button.")]
		public jMultiKeyButton LButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'M' button.")]
		public jMultiKeyButton MButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'N' button.")]
		public jMultiKeyButton NButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'O' button.")]
		public jMultiKeyButton OButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'P' button.")]
		public jMultiKeyButton PButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'Q' button.")]
		public jMultiKeyButton QButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'R' button.")]
		public jMultiKeyButton RButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'S' button.")]
		public jMultiKeyButton SButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'T' button.")]
		public jMultiKeyButton TButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'U' button.")]
		public jMultiKeyButton UButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'V' button.")]
		public jMultiKeyButton VButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'W' button.")]
		public jMultiKeyButton WButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'X' button.")]
		public jMultiKeyButton XButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'Y' button.")]
		public jMultiKeyButton YButton
		{
			get {return null;}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'Z' button.")]
		public jMultiKeyButton ZButton
		{
			get {return null;}
		}

		/// <summary>
		/// Back, Tab, Enter, Space and the arrows are jKeyButton, so each carries a VirtualKey.
		/// Shift, Num and Korean are plain jButton and have none.
		/// </summary>
		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Back button.")]
		public jKeyButton BackButton
		{
			get {return null;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Tab button.")]
		public jKeyButton TabButton
		{
			get {return null;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Enter button.")]
		public jKeyButton EnterButton
		{
			get {return null;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Shift button.")]
		public jButton ShiftButton
		{
			get {return null;}
		}

		/// <summary>
		/// Comma and period use JDualKeyButton. The letters use jMultiKeyButton, which derives from
		/// it, so every one of them is also a jKeyButton.
		/// </summary>
		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The ',' button.")]
		public JDualKeyButton CommaButton
		{
			get {return null;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The '.' button.")]
		public JDualKeyButton PeriodButton
		{
			get {return null;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Space button.")]
		public jKeyButton SpaceButton
		{
			get {return null;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Num button.")]
		public jButton NumButton
		{
			get {return null;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Korean button.")]
		public jButton KoreanButton
		{
			get {return null;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Left button.")]
		public jKeyButton LeftButton
		{
			get {return null;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Right button.")]
		public jKeyButton RightButton
		{
			get {return null;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Up button.")]
		public jKeyButton UpButton
		{
			get {return null;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Down button.")]
		public jKeyButton DownButton
		{
			get {return null;}
		}

		/// <summary>
		/// The getter and DefaultValue both give true. Keep them equal so the designer writes
		/// EnableKorean only when it is turned off.
		/// </summary>
		[Category ("Appearance"), DefaultValue (true), Description ("Whether or not to show the button that switches between English and Korean.")]
		public bool EnableKorean
		{
			get {return true;}
			set {}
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

		/// <summary>
		/// RefreshProperties.All makes the grid re-read every property after the fill or border
		/// changes.
		/// </summary>
		[Category ("Appearance"), Description ("The interior fill of the control."), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), 
		RefreshProperties (RefreshProperties.All)]
		public WidgetFill Fill
		{
			get {return null;}
			set {}
		}

		[Category ("Appearance"), Description ("The border around the perimeter of the control."), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), RefreshProperties (RefreshProperties.All)]
		public Border Border
		{
			get {return null;}
			set {}
		}

		[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The radii for rounding each of the 4 corners of the control.")]
		public CornerRadii CornerRadii
		{
			get {return null;}
			set {}
		}

		/// <summary>
		/// A key button nested in jKeyboard. The new members below hide inherited ones only to
		/// change their defaults. Reads and writes still go to the base.
		/// </summary>
		public class jKeyButton : jButton
		{
			/// <summary>
			/// A false default means the designer writes UseMnemonic only when it is set to true.
			/// </summary>
			[DefaultValue (false)]
			new public bool UseMnemonic
			{
				set {base.UseMnemonic = value;}
				get {return base.UseMnemonic;}
			}

			/// <summary>
			/// The same applies to TabStop: it is written to generated code only when set to true.
			/// </summary>
			[DefaultValue (false)]
			new public bool TabStop
			{
				set {base.TabStop = value;}
				get {return base.TabStop;}
			}

			[Category ("Behavior"), Description ("The virtual key to use for the keydown and keyup events.")]
			public VK VirtualKey
			{
				set {;}
				get {return VK.NONE;}
			}
		}

		/// <summary>
		/// These empty subclasses give comma, period and letter keys their own types under
		/// jKeyButton.
		/// </summary>
		public class JDualKeyButton : jKeyButton
		{
		}

		public class jMultiKeyButton : JDualKeyButton
		{
		}
	}
}
