namespace Elvelio.jControlsCF35
{
    #region Using Directives

    using System.ComponentModel;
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
                return null;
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
                return null;
            }
            set
            {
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
                return null;
            }
            set
            {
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
                return default(bool);
            }
            // When the set value equals DefaultValue(false), the designer shows it as unmodified.
            set
            {
                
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
                return null;
            }
            set
            {
                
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
                return RelativePosition.Left;
            }
            set
            {
                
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
                return WidgetShape.Round;
            }
            set
            {
                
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
                return DEFAULT_CHECKBOXSIZE;
            }
            set
            {
                
            }
        }

    }
}
