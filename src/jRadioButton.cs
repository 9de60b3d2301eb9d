namespace Elvelio.jControlsCF35
{
    #region Using Directives

    using System.ComponentModel;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.CompactFramework.Design;
    #endregion


    /// <summary>
    /// DefaultEvent and DefaultProperty name members the designer selects on double-click and on
    /// focus.
    /// </summary>
    [Description("A control implementing an option button.")]
    [DefaultEvent("CheckedChanged")]
    [DefaultProperty("Checked")]
    [DesignTimeVisible(true)]
    [Browsable(true)]
    [DesktopCompatible(true)]
    [ToolboxBitmap("Icons.jRadioButton.bmp")]
    public class jRadioButton : jControl
    {
        private RelativePosition _position = RelativePosition.Left;
        private WidgetAppearance _checkedAppearance = new WidgetAppearance(Color.DodgerBlue, Color.White);
        private WidgetAppearance _uncheckedAppearance = new WidgetAppearance(Color.DimGray, Color.White);
        private bool _checked;
        private float _buttonSize = DEFAULT_BUTTONSIZE;
        private string _group;

        // ========================================================================
        // Constants
        // ========================================================================
        const float DEFAULT_BUTTONSIZE = 15.0f;
        /// <summary>
        /// The width and height must match DEFAULT_SIZE_STRING.
        /// </summary>
        const int DEFAULT_WIDTH = 150;
        const int DEFAULT_HEIGHT = 25;
        /// <summary>
        /// Parsed by the Size converter into 150 by 25.
        /// </summary>
        const string DEFAULT_SIZE_STRING = "150, 25";

        /// <summary>
        /// The designer constructs the control with no arguments.
        /// </summary>
        public jRadioButton()
        {
            Size = new Size(DEFAULT_WIDTH, DEFAULT_HEIGHT);

        }


        /// <summary>
        /// Gets or sets placement (left or right) of a radio button relative to its text.
        /// </summary>
        [Description("The position relative to the text.")]
        [Category("Layout")]
        [DefaultValue(typeof(RelativePosition), "Left")]
        public RelativePosition Position
        {
            // Must agree with DefaultValue "Left" to avoid being serialized.
            get
            {
                return _position;
            }
            set
            {
                _position = value;
                Invalidate();
                
            }
        }

        /// <summary>
        /// The appearance when the control is in the checked state.
        /// </summary>
        [Description("The appearance when the control is in the checked state.")]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WidgetAppearance CheckedAppearance
        {
            // Sub-properties are written through this getter under Content serialization.
            get
            {
                return _checkedAppearance;
            }
            set
            {
                _checkedAppearance = value;
                Invalidate();
                
            }
        }

        /// <summary>
        /// The appearance when the control is in the unchecked state.
        /// </summary>
        [Description("The appearance when the control is in the unchecked state.")]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WidgetAppearance UncheckedAppearance
        {
            // Same serialization rule as CheckedAppearance.
            get
            {
                return _uncheckedAppearance;
            }
            set
            {
                _uncheckedAppearance = value;
                Invalidate();
                
            }
        }

        /// <summary>
        /// True if checked, false if not checked.
        /// </summary>
        [Description("True if checked, false if not checked.")]
        [Category("Behavior")]
        [DefaultValue(false)]
        public bool Checked
        {
            // Compared against DefaultValue(false) to decide serialization.
            get
            {
                return _checked;
            }
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                if (value && Parent != null)
                {
                    foreach (Control sibling in Parent.Controls)
                    {
                        var radio = sibling as jRadioButton;
                        if (radio != null && radio != this && radio.Group == Group)
                            radio.Checked = false;
                    }
                }
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
                
            }
        }

        /// <summary>
        /// The size in pixels.
        /// </summary>
        [DefaultValue(typeof(Size), DEFAULT_SIZE_STRING)]
        public new Size Size
        {
            // Hidden only to declare the 150 by 25 default.
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        /// <summary>
        /// The amount of space occupied by the radio button vs. the amount of space occupied by the text.
        /// </summary>
        [Description("The amount of space occupied by the button vs. the amount of space occupied by the text.")]
        [Category("Layout")]
        [DefaultValue(DEFAULT_BUTTONSIZE)]
        public float ButtonSize
        {
            // The getter and DefaultValue both use DEFAULT_BUTTONSIZE, which is 15.
            get
            {
                return _buttonSize;
            }
            set
            {
                _buttonSize = value;
                Invalidate();
                
            }
        }

        /// <summary>
        /// The name of the group to which the control is being added.
        /// </summary>
        [Description("The name of the group that the radio button belongs to.")]
        [Category("Behavior")]
        [DefaultValue(null)]
        public string Group
        {
            // DefaultValue(null) means a null group name is not serialized; an empty string would
            // be.
            get
            {
                return _group;
            }
            set
            {
                _group = value;
                
            }
        }

        [Description("Occurs when the radio button is checked or unchecked.")]
        public event EventHandler CheckedChanged;

        /// <summary>
        /// A tap checks the radio button, which unchecks the others of its parent and group.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Checked = true;
            base.OnClick(e);
        }

        internal override void PaintControl(Graphics graphics)
        {
            Rectangle button, text;
            Canvas.SideBySide(ClientRectangle, ButtonSize, Position, out button, out text);
            Canvas.PaintWidget(graphics, button, WidgetShape.Round, new CornerRadii(), Checked ? CheckedAppearance : UncheckedAppearance);
            PaintText(graphics, text, Size.Empty, Text);
        }
    }
}
