namespace Elvelio.jControlsCF35
{
    #region Using Directives

    using System.ComponentModel;
    using System;
    using System.Drawing;
    using Microsoft.CompactFramework.Design;

    #endregion


    /// <summary>
    /// Attribute-only description for the designer. DefaultProperty and DefaultEvent name members
    /// that the designer selects first, so renaming Checked or the event breaks them silently.
    /// </summary>
    [DefaultProperty("Checked")]
    [Description("A control implementing a check box.")]
    [DefaultEvent("CheckedChanged")]
    [DesignTimeVisible(true)]
    [Browsable(true)]
    [DesktopCompatible(true)]
    [ToolboxBitmap("Icons.jCheckBox.bmp")]
    public class jCheckBox : jControl
    {
        private readonly Checkmark _checkmark = new Checkmark();
        private WidgetAppearance _checkedAppearance = new WidgetAppearance(Color.DodgerBlue, Color.White);
        private WidgetAppearance _uncheckedAppearance = new WidgetAppearance(Color.DimGray, Color.White);
        private bool _checked;
        private CornerRadii _cornerRadii = new CornerRadii();
        private RelativePosition _position = RelativePosition.Left;
        private WidgetShape _shape = WidgetShape.Round;
        private float _checkBoxSize = DEFAULT_CHECKBOXSIZE;

        // ========================================================================
        // Constants
        // ========================================================================
        const float DEFAULT_CHECKBOXSIZE = 20.0f;
        /// <summary>
        /// The width and height must stay in step with DEFAULT_SIZE_STRING, because an attribute
        /// argument cannot be built from these ints.
        /// </summary>
        const int DEFAULT_WIDTH = 150;
        const int DEFAULT_HEIGHT = 25;
        /// <summary>
        /// DefaultValue for Size needs a constant string that the Size converter parses, here into
        /// width 150 and height 25.
        /// </summary>
        const string DEFAULT_SIZE_STRING = "150, 25";

        /// <summary>
        /// The designer creates the control through this parameterless constructor, so it must stay
        /// public and take no arguments.
        /// </summary>
        public jCheckBox()
        {
            Size = new Size(DEFAULT_WIDTH, DEFAULT_HEIGHT);

        }


        /// <summary>
        /// The appearnce of the checkmark to display when checked.
        /// </summary>
        [Description("The appearnce of the checkmark to display when checked.")]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Checkmark Checkmark
        {
            // Content serialization reads this getter and writes the object's sub-properties, so
            // no setter is needed for the designer to persist it.
            get
            {
                return _checkmark;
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
            // With Content serialization, the designer writes code that sets members of the
            // returned object rather than assigning a new one.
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
            // Same rule as CheckedAppearance: sub-properties are serialized through the returned
            // instance.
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
            // The designer compares this value with DefaultValue(false) and only emits code when
            // they differ.
            get
            {
                return _checked;
            }
            // When the set value equals DefaultValue(false), the designer shows it as unmodified.
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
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
            // Size is hidden with new only to attach a control-specific DefaultValue; storage
            // stays in the base control.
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
        /// The radii for rounding each of the 4 corners of the control.
        /// </summary>
        [Description("The radii for rounding each of the 4 corners of the control.")]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CornerRadii CornerRadii
        {
            // Content serialization persists the four radii individually through
            // CornerRadiiConverter's type.
            get
            {
                return _cornerRadii;
            }
            set
            {
                _cornerRadii = value;
                Invalidate();
                
            }
        }

        /// <summary>
        /// The position relative to the text.
        /// </summary>
        [Description("The position relative to the text.")]
        [Category("Layout")]
        [DefaultValue(typeof(RelativePosition), "Left")]
        public RelativePosition Position
        {
            // The returned default must match DefaultValue "Left", or the designer will always
            // mark the property as changed.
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
        /// The general shape of the control.
        /// </summary>
        [Description("The general shape of the control.")]
        [Category("Appearance")]
        public WidgetShape Shape
        {
            // No DefaultValue is declared, so the designer always serializes Shape.
            get
            {
                return _shape;
            }
            set
            {
                _shape = value;
                Invalidate();
                
            }
        }

        /// <summary>
        /// The amount of space occupied by the check box vs. the amount of space occupied by the text.
        /// </summary>
        [Description("The amount of space occupied by the check box vs. the amount of space occupied by the text.")]
        [Category("Layout")]
        [DefaultValue(DEFAULT_CHECKBOXSIZE)]
        public float CheckBoxSize
        {
            // The getter, DefaultValue and DEFAULT_CHECKBOXSIZE share one constant, so changing
            // the constant moves all three together.
            get
            {
                return _checkBoxSize;
            }
            set
            {
                _checkBoxSize = value;
                Invalidate();
                
            }
        }

        [Description("Occurs when the check box is checked or unchecked.")]
        public event EventHandler CheckedChanged;

        /// <summary>
        /// A tap toggles Checked.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        internal override void PaintControl(Graphics graphics)
        {
            Rectangle box, text;
            Canvas.SideBySide(ClientRectangle, CheckBoxSize, Position, out box, out text);
            Canvas.PaintWidget(graphics, box, Shape, CornerRadii, Checked ? CheckedAppearance : UncheckedAppearance);
            if (Checked)
                Canvas.DrawCheck(graphics, box, ForeColor);
            PaintText(graphics, text, Size.Empty, Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _checkmark.Dispose();
            base.Dispose(disposing);
        }
    }
}
