/*
 * Builds an on-screen keyboard out of child key buttons and turns taps on them into key events for
 * the jControl that has the focus on the same form. The constructor creates each key with AddKey,
 * which hooks its MouseDown and MouseUp to SendKey, and then groups the keys into four rows that
 * LayoutKeys places on every resize. Shift, Num and Korean latch. Their combined State decides,
 * through Character, both what a key sends and what UpdateCaptions writes on it, and each click on
 * one of them rebuilds the captions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;


namespace Elvelio.jControlsCF35
{
	[Description ("A control for accepting keyboard input from an operator.")]
	[Designer ("Elvelio.jControlsCF35.Design.jKeyboardDesigner, Elvelio.jControlsCF35.Design, Version=1.2.3.0, Culture=neutral, PublicKeyToken=03f97b7a58124739")]
	[DesignTimeVisible (true), Browsable (true)]
	[Microsoft.CompactFramework.Design.DesktopCompatible (true)]
	[ToolboxBitmap("Icons.jKeyboard.bmp")]
	public class jKeyboard : jControl
	{
		/// <summary>
		/// What the letter keys type in the Korean state, A to Z, and with Shift.
		/// </summary>
		private const string KOREAN = "ㅁㅠㅊㅇㄷㄹㅎㅗㅑㅓㅏㅣㅡㅜㅐㅔㅂㄱㄴㅅㅕㅍㅈㅌㅛㅋ";
		/// <summary>
		/// Like KOREAN, this holds exactly 26 characters in A to Z order, so it is indexed by the
		/// letter's offset from 'A'. Changing either string's length breaks that lookup.
		/// </summary>
		private const string KOREAN_SHIFTED = "ㅁㅠㅊㅇㄸㄹㅎㅗㅑㅓㅏㅣㅡㅜㅒㅖㅃㄲㄴㅆㅕㅍㅉㅌㅛㅋ";
		/// <summary>
		/// What the top row, Q to P, types in the Numeric state, and with Shift.
		/// </summary>
		private const string TOP_ROW = "QWERTYUIOP";
		/// <summary>
		/// NUMBERS and NUMBERS_SHIFTED line up with TOP_ROW position by position. In the Numeric
		/// state, W is at index 1 and types '2', or '@' with Shift.
		/// </summary>
		private const string NUMBERS = "1234567890";
		private const string NUMBERS_SHIFTED = "!@#$%^&*()";

		/// <summary>
		/// Indexed by the letter's offset from 'A'; slot i holds the key whose VirtualKey is VK.A +
		/// i.
		/// </summary>
		private readonly jMultiKeyButton[] _letters = new jMultiKeyButton[26];
		private readonly jKeyButton _backButton;
		private readonly jKeyButton _tabButton;
		private readonly jKeyButton _enterButton;
		private readonly jKeyButton _shiftButton;
		private readonly JDualKeyButton _commaButton;
		private readonly JDualKeyButton _periodButton;
		private readonly jKeyButton _spaceButton;
		private readonly jKeyButton _numButton;
		private readonly jKeyButton _koreanButton;
		private readonly jKeyButton _leftButton;
		private readonly jKeyButton _rightButton;
		private readonly jKeyButton _upButton;
		private readonly jKeyButton _downButton;
		/// <summary>
		/// The four rows of keys, top to bottom.
		/// </summary>
		private readonly jKeyButton[][] _rows;
		private bool _enableKorean = true;
		private WidgetFill _fill = new WidgetFill {Color1 = Color.FromArgb (48, 48, 48)};
		private Border _border = new Border {Color1 = Color.Gray, Thickness = 1};
		private CornerRadii _cornerRadii = new CornerRadii ();

		/// <summary>
		/// These are flags, so State can report Shift, Numeric and Korean at once. Character then
		/// gives Numeric priority on the top row.
		/// </summary>
		[Flags]
		internal enum KeyboardState
		{ 
			Shift = 0x01,
			Numeric = 0x02,
			Korean = 0x04,
		}

		private const string DEFAULT_TEXT = "";		
		private const int DEFAULT_WIDTH = 460;
		private const int DEFAULT_HEIGHT = 173;
		private const string DEFAULT_SIZE_STRING = "460, 173";

		/// <summary>
		/// Each letter property returns the key from _letters rather than from a field of its own,
		/// so the designer serializes the contents of the same 26 buttons that the keyboard lays
		/// out.
		/// </summary>
		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'A' button.")]
		public jMultiKeyButton AButton
		{
			get {return Letter ('A');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'B' button.")]
		public jMultiKeyButton BButton
		{
			get {return Letter ('B');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'C' button.")]
		public jMultiKeyButton CButton
		{
			get {return Letter ('C');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'D' button.")]
		public jMultiKeyButton DButton
		{
			get {return Letter ('D');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'E' button.")]
		public jMultiKeyButton EButton
		{
			get {return Letter ('E');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'F' button.")]
		public jMultiKeyButton FButton
		{
			get {return Letter ('F');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'G' button.")]
		public jMultiKeyButton GButton
		{
			get {return Letter ('G');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'H' button.")]
		public jMultiKeyButton HButton
		{
			get {return Letter ('H');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'I' button.")]
		public jMultiKeyButton IButton
		{
			get {return Letter ('I');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'J' button.")]
		public jMultiKeyButton JButton
		{
			get {return Letter ('J');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'K' button.")]
		public jMultiKeyButton KButton
		{
			get {return Letter ('K');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'L' button.")]
		public jMultiKeyButton LButton
		{
			get {return Letter ('L');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'M' button.")]
		public jMultiKeyButton MButton
		{
			get {return Letter ('M');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'N' button.")]
		public jMultiKeyButton NButton
		{
			get {return Letter ('N');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'O' button.")]
		public jMultiKeyButton OButton
		{
			get {return Letter ('O');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'P' button.")]
		public jMultiKeyButton PButton
		{
			get {return Letter ('P');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'Q' button.")]
		public jMultiKeyButton QButton
		{
			get {return Letter ('Q');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'R' button.")]
		public jMultiKeyButton RButton
		{
			get {return Letter ('R');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'S' button.")]
		public jMultiKeyButton SButton
		{
			get {return Letter ('S');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'T' button.")]
		public jMultiKeyButton TButton
		{
			get {return Letter ('T');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'U' button.")]
		public jMultiKeyButton UButton
		{
			get {return Letter ('U');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'V' button.")]
		public jMultiKeyButton VButton
		{
			get {return Letter ('V');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'W' button.")]
		public jMultiKeyButton WButton
		{
			get {return Letter ('W');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'X' button.")]
		public jMultiKeyButton XButton
		{
			get {return Letter ('X');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'Y' button.")]
		public jMultiKeyButton YButton
		{
			get {return Letter ('Y');}
		}

		[Category ("Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The 'Z' button.")]
		public jMultiKeyButton ZButton
		{
			get {return Letter ('Z');}
		}

		/// <summary>
		/// Back, Tab, Enter, Space and the arrows are jKeyButton, so each carries a VirtualKey.
		/// Shift, Num and Korean are typed jButton; they latch and have VK.NONE, so they send no key.
		/// </summary>
		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Back button.")]
		public jKeyButton BackButton
		{
			get {return _backButton;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Tab button.")]
		public jKeyButton TabButton
		{
			get {return _tabButton;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Enter button.")]
		public jKeyButton EnterButton
		{
			get {return _enterButton;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Shift button.")]
		public jButton ShiftButton
		{
			get {return _shiftButton;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The ',' button.")]
		public JDualKeyButton CommaButton
		{
			get {return _commaButton;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The '.' button.")]
		public JDualKeyButton PeriodButton
		{
			get {return _periodButton;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Space button.")]
		public jKeyButton SpaceButton
		{
			get {return _spaceButton;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Num button.")]
		public jButton NumButton
		{
			get {return _numButton;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Korean button.")]
		public jButton KoreanButton
		{
			get {return _koreanButton;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Left button.")]
		public jKeyButton LeftButton
		{
			get {return _leftButton;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Right button.")]
		public jKeyButton RightButton
		{
			get {return _rightButton;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Up button.")]
		public jKeyButton UpButton
		{
			get {return _upButton;}
		}

		[Category ("Control Keys"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The Down button.")]
		public jKeyButton DownButton
		{
			get {return _downButton;}
		}

		[Category ("Appearance"), DefaultValue (true), Description ("Whether or not to show the button that switches between English and Korean.")]
		public bool EnableKorean
		{
			get {return _enableKorean;}
			// Hiding the Korean key frees its slot for Space, so the rows are laid out again. The
			// captions are rebuilt because State drops the Korean flag while the key is disabled,
			// even if the key stays latched.
			set {_enableKorean = value; _koreanButton.Visible = value; LayoutKeys (); UpdateCaptions ();}
		}
		
		/// <summary>
		/// Redeclared only to give the designer this control's own default size.
		/// </summary>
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

		[Category ("Appearance"), Description ("The interior fill of the control."), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), 
		RefreshProperties (RefreshProperties.All)]
		public WidgetFill Fill
		{
			get {return _fill;}
			set {_fill = value; Invalidate ();}
		}

		[Category ("Appearance"), Description ("The border around the perimeter of the control."), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), RefreshProperties (RefreshProperties.All)]
		public Border Border
		{
			get {return _border;}
			set {_border = value; Invalidate ();}
		}

		[Category ("Appearance"), DesignerSerializationVisibility (DesignerSerializationVisibility.Content), Description ("The radii for rounding each of the 4 corners of the control.")]
		public CornerRadii CornerRadii
		{
			get {return _cornerRadii;}
			set {_cornerRadii = value; Invalidate ();}
		}

		public class jKeyButton : jButton
		{
			private VK _virtualKey = VK.NONE;

			/// <summary>
			/// UseMnemonic and TabStop are redeclared to change their designer default to false,
			/// which matches what the constructor sets.
			/// </summary>
			[DefaultValue (false)]
			new public bool UseMnemonic
			{
				set {base.UseMnemonic = value;}
				get {return base.UseMnemonic;}
			}

			[DefaultValue (false)]
			new public bool TabStop
			{
				set {base.TabStop = value;}
				get {return base.TabStop;}
			}

			[Category ("Behavior"), Description ("The virtual key to use for the keydown and keyup events.")]
			public VK VirtualKey
			{
				set {_virtualKey = value;}
				get {return _virtualKey;}
			}

			/// <summary>
			/// A key never takes the focus, so the control that has it keeps it while keys are pressed.
			/// </summary>
			public jKeyButton ()
			{
				// Clearing Selectable keeps the focus on the target control. SendKey finds the
				// target by following ActiveControl, and that chain could otherwise lead to the
				// key just tapped.
				SetStyle (ControlStyles.Selectable, false);
				UseMnemonic = false;
				TabStop = false;
			}
		}

		/// <summary>
		/// Adds nothing to jKeyButton; the comma and period keys are of this type.
		/// </summary>
		public class JDualKeyButton : jKeyButton
		{
		}

		/// <summary>
		/// Adds nothing to JDualKeyButton; the 26 letter keys are of this type.
		/// </summary>
		public class jMultiKeyButton : JDualKeyButton
		{
		}

		public jKeyboard ()
		{
			// Letter keys get consecutive virtual keys starting at VK.A, so slot i matches letter
			// 'A' + i. They get no fixed caption because UpdateCaptions writes one.
			for (int i = 0; i < _letters.Length; i++)
				_letters[i] = AddKey (new jMultiKeyButton (), VK.A + i, null);
			_backButton = AddKey (new jKeyButton (), VK.BACK, "Back");
			_tabButton = AddKey (new jKeyButton (), VK.TAB, "Tab");
			_enterButton = AddKey (new jKeyButton (), VK.RETURN, "Enter");
			// Shift, Num and Korean use VK.NONE, so SendKey returns before sending anything for
			// them. They act only through their latched state.
			_shiftButton = AddKey (new jKeyButton (), VK.NONE, "Shift");
			_commaButton = AddKey (new JDualKeyButton (), VK.OEM_COMMA, null);
			_periodButton = AddKey (new JDualKeyButton (), VK.OEM_PERIOD, null);
			_spaceButton = AddKey (new jKeyButton (), VK.SPACE, "Space");
			_numButton = AddKey (new jKeyButton (), VK.NONE, "Num");
			_koreanButton = AddKey (new jKeyButton (), VK.NONE, "Korean");
			_leftButton = AddKey (new jKeyButton (), VK.LEFT, "Left");
			_rightButton = AddKey (new jKeyButton (), VK.RIGHT, "Right");
			_upButton = AddKey (new jKeyButton (), VK.UP, "Up");
			_downButton = AddKey (new jKeyButton (), VK.DOWN, "Down");
			// Latching makes each click flip IsLatched. The added Click handler rebuilds every
			// caption, so the letter keys show what they type in the new State.
			foreach (jKeyButton key in new[] {_shiftButton, _numButton, _koreanButton})
			{
				key.Latch = true;
				key.Click += delegate { UpdateCaptions (); };
			}
			// Rows are built only after every key exists, because Row looks keys up in _letters
			// and in the fields. Each row adds up to eleven key widths: ten top-row letters plus
			// Back; Tab, nine letters and Enter; Shift, seven letters, comma, period and Up; and
			// Num, Korean, a six-wide Space and three arrows.
			_rows = new[]
			{
				Row (TOP_ROW, _backButton),
				Row ("\tASDFGHJKL", _enterButton),
				Row ("\nZXCVBNM", _commaButton, _periodButton, _upButton),
				new[] {_numButton, _koreanButton, _spaceButton, _leftButton, _downButton, _rightButton},
			};
			Size = new Size (DEFAULT_WIDTH, DEFAULT_HEIGHT);
			Text = DEFAULT_TEXT;
			// A resize raised before _rows was set, during construction, laid nothing out.
			// LayoutKeys is therefore also called directly once the rows exist, which covers the
			// case where setting the size raised no resize.
			LayoutKeys ();
			// Writes the first captions for the unlatched state: lower-case letters, ',' and '.'.
			UpdateCaptions ();
		}

		private jMultiKeyButton Letter (char letter)
		{
			// There is no range check: a character outside 'A' to 'Z' gives an index outside
			// _letters and throws.
			return _letters[letter - 'A'];
		}

		/// <summary>
		/// Generic so that each field keeps its exact key type. The anonymous handlers capture key,
		/// so each button's press and release send that button's own key.
		/// </summary>
		private T AddKey<T> (T key, VK virtualKey, string caption) where T : jKeyButton
		{
			key.VirtualKey = virtualKey;
			key.Text = caption;
			key.MouseDown += delegate { SendKey (key, true); };
			key.MouseUp += delegate { SendKey (key, false); };
			Controls.Add (key);
			return key;
		}

		/// <summary>
		/// A row of letter keys between the keys before and after them; '\t' in the letters stands for
		/// the Tab key and '\n' for Shift.
		/// </summary>
		private jKeyButton[] Row (string letters, params jKeyButton[] after)
		{
			var row = new List<jKeyButton> ();
			foreach (char letter in letters)
				row.Add (letter == '\t' ? _tabButton : letter == '\n' ? _shiftButton : Letter (letter));
			row.AddRange (after);
			return row.ToArray ();
		}

		/// <summary>
		/// The state of the three latching keys; the Korean key counts only while it is enabled.
		/// </summary>
		internal KeyboardState State
		{
			get
			{
				KeyboardState state = 0;
				if (_shiftButton.IsLatched)
					state |= KeyboardState.Shift;
				if (_numButton.IsLatched)
					state |= KeyboardState.Numeric;
				if (EnableKorean && _koreanButton.IsLatched)
					state |= KeyboardState.Korean;
				return state;
			}
		}

		/// <summary>
		/// The character a key types in the current state, or null for a key that types none.
		/// </summary>
		private char? Character (jKeyButton key)
		{
			// State is read once, so the Shift, Numeric and Korean tests all see the same latches.
			KeyboardState state = State;
			bool shift = (state & KeyboardState.Shift) != 0;
			VK virtualKey = key.VirtualKey;
			// The cast to char treats a letter's VK value as its upper-case character code. Both
			// the TOP_ROW lookup and the plain-letter result rely on this.
			if (virtualKey >= VK.A && virtualKey <= VK.Z)
			{
				int top = TOP_ROW.IndexOf ((char) virtualKey);
				// Numeric is checked first, so it wins over Korean on the top row. For other
				// letters top is -1 and Numeric has no effect. For example, Numeric with Shift on
				// the P key gives index 9 and ')'.
				if ((state & KeyboardState.Numeric) != 0 && top >= 0)
					return (shift ? NUMBERS_SHIFTED : NUMBERS)[top];
				if ((state & KeyboardState.Korean) != 0)
					return (shift ? KOREAN_SHIFTED : KOREAN)[virtualKey - VK.A];
				// Plain letters are lower case unless Shift is latched, so A types 'a', or 'A'
				// with Shift.
				return shift ? (char) virtualKey : char.ToLowerInvariant ((char) virtualKey);
			}
			switch (virtualKey)
			{
				case VK.OEM_COMMA: return shift ? '<' : ',';
				case VK.OEM_PERIOD: return shift ? '>' : '.';
				// Back, Tab, Enter and Space also carry a character, so SendKey raises KeyPress
				// for them too. The arrows and VK.NONE fall to the default case and raise no
				// KeyPress.
				case VK.BACK: return '\b';
				case VK.TAB: return '\t';
				case VK.RETURN: return '\r';
				case VK.SPACE: return ' ';
				default: return null;
			}
		}

		/// <summary>
		/// Sends a key to the focused control of the keyboard's form, when that is a jControl: KeyDown
		/// and KeyPress on press, KeyUp on release. Keys with VK.NONE send nothing.
		/// </summary>
		private void SendKey (jKeyButton key, bool pressed)
		{
			// Latching keys stop here, so pressing them raises no key events anywhere.
			if (key.VirtualKey == VK.NONE)
				return;
			// Starts at the form and follows ActiveControl down through nested containers to the
			// innermost active control. With no form, or nothing active, the walk stops early and
			// the cast below decides whether anything is sent.
			Control focused = FindForm ();
			var container = focused as ContainerControl;
			while (container != null && container.ActiveControl != null)
			{
				focused = container.ActiveControl;
				container = focused as ContainerControl;
			}
			// Only jControl exposes RaiseKey, so when any other kind of control has the focus the
			// key is dropped silently. The VK value is cast to Keys by its number.
			var target = focused as jControl;
			if (target != null)
				target.RaiseKey ((Keys) key.VirtualKey, Character (key), pressed);
		}

		/// <summary>
		/// Each letter, comma and period key shows what it types now.
		/// </summary>
		private void UpdateCaptions ()
		{
			foreach (jKeyButton key in _letters)
				key.Text = Character (key).ToString ();
			_commaButton.Text = Character (_commaButton).ToString ();
			_periodButton.Text = Character (_periodButton).ToString ();
		}

		/// <summary>
		/// Lays the rows out over the keyboard, eleven key widths to a row; Space takes the room of
		/// six keys, and of seven while the Korean key is hidden.
		/// </summary>
		private void LayoutKeys ()
		{
			// Guards against calls that come before the constructor has built _rows, such as a
			// resize raised during construction.
			if (_rows == null)
				return;
			// Every row spans eleven key widths, and the height holds four rows. With a 460 by 173
			// client area, each key is about 41.8 by 43.25.
			float keyWidth = ClientSize.Width / 11f;
			float keyHeight = ClientSize.Height / 4f;
			for (int row = 0; row < _rows.Length; row++)
			{
				float x = 0;
				foreach (jKeyButton key in _rows[row])
				{
					// The hidden Korean key takes no room. Space then grows from six widths to
					// seven, so the bottom row still spans eleven.
					if (key == _koreanButton && !EnableKorean)
						continue;
					float width = keyWidth * (key == _spaceButton ? (EnableKorean ? 6 : 7) : 1);
					// Rounding the running float x for both edges keeps neighbouring keys
					// adjacent, and the plus and minus one leave a gap around each key. For
					// example, the first top-row key at 41.8 by 43.25 gets left 1, top 1, right 40
					// and bottom 42. The next key starts at x 41.8, giving left 42 and right 82.
					key.Bounds = Rectangle.FromLTRB ((int) x + 1, (int) (row * keyHeight) + 1, (int) (x + width) - 1, (int) ((row + 1) * keyHeight) - 1);
					x += width;
				}
			}
		}

		protected override void OnResize (EventArgs e)
		{
			// Keys are laid out again before the base raises Resize, so handlers see the new key
			// bounds.
			LayoutKeys ();
			base.OnResize (e);
		}

		internal override void PaintControl (Graphics graphics)
		{
			// Paints only the keyboard's background and border; the keys are child controls and
			// paint separately.
			Canvas.PaintWidget (graphics, ClientRectangle, WidgetShape.Rectangle, CornerRadii, Fill, Border);
		}
	}
}
