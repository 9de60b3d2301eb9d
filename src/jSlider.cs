namespace Elvelio.jControlsCF35
{
    #region Using Directives

    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.CompactFramework.Design;

    #endregion
    
    /// <summary>
    /// DefaultEvent names ValueChanged for a designer double-click.
    /// </summary>
    [Description("A control mimicking a linear sliding lever.")]
    [DefaultEvent("ValueChanged")]
    [DesignTimeVisible(true)]
    [Browsable(true)]
    [DesktopCompatible(true)]
    [ToolboxBitmap("Icons.jSlider.bmp")]
    public class jSlider : jControl
    {
        // ========================================================================
        // Constants
        // ========================================================================
        const string DEFAULT_TEXT = "{0}";
        /// <summary>
        /// The width and height must stay consistent with DEFAULT_SIZE_STRING.
        /// </summary>
        const int DEFAULT_WIDTH = 150;
        const int DEFAULT_HEIGHT = 45;
        /// <summary>
        /// Parsed by the Size converter into 150 by 45.
        /// </summary>
        const string DEFAULT_SIZE_STRING = "150, 45";

        // ========================================================================
        // Constants
        // ========================================================================
        const float DEFAULT_VALUE = 0.0f;

        // ========================================================================
        // Constructors
        // ========================================================================
        public jSlider()
        {

        }

        // ========================================================================
        // Helper members
        // ========================================================================
        #region Helper members

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        public SliderAppearance Thumb
        {
            // Thumb and Track use the nested SliderAppearance, which adds Width.
            get
            {
                return null;
            }
            set
            {
                
            }
        }

        /// <summary>
        /// Serialized through its sub-properties, like Thumb.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        public SliderAppearance Track
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }


        /// <summary>
        /// Gets or sets the value assigned to the control.
        /// </summary>
        [Category("Behavior")]
        [Description("The current value.")]
        [DefaultValue(DEFAULT_VALUE)]
        public float Value
        {
            // The getter yields 0, matching DEFAULT_VALUE, so the default is not serialized.
            get
            {
                return default(float);
            }
            set
            {
                
            }
        }
 
        /// <summary>
        /// Gets or sets the minimum value for the range detected by the control.
        /// </summary>
        [Description("The lower bound of the value.")]
        [Category("Behavior")]
        [DefaultValue(0.0f)]
        public float Minimum
        {
            // Matches DefaultValue(0.0f).
            get
            {
                return default(float);
            }
            set
            {
                
            }
        }

        /// <summary>
        /// Gets or sets the maximum value for the range detected by the control.
        /// </summary>
        [Description("The upper bound of the value.")]
        [Category("Behavior")]
        [DefaultValue(100.0f)]
        public float Maximum
        {
            // default(float) is 0, which differs from DefaultValue(100.0f), so the designer marks
            // Maximum as changed.
            get
            {
                 return default(float);
            }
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
            // Hidden only to declare the 150 by 45 default.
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
        /// Returns or sets the displayed text.  Empty string "" for no text.
        /// </summary>
        [DefaultValue(typeof(string), DEFAULT_TEXT)]
        public override string Text
        {
            // The default text is the composite-format placeholder "{0}"; an empty string differs
            // from it and is serialized.
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// The orientation of the control.
        /// </summary>
        [Description("The orientation of the control.")]
        [Category("Appearance")]
        public SliderOrientation Orientation
        {
            // No DefaultValue is declared, so Horizontal is still serialized.
            get
            {
                return SliderOrientation.Horizontal;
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
            // Always serialized, because no DefaultValue is declared.
            get
            {
                return WidgetShape.Round;
            }
            set
            {
                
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
            // Persisted member by member through CornerRadiiConverter's type.
            get
            {
                return null;
            }
            set
            {
                
            }
        }

        #endregion


        // ========================================================================
        // Nested classes
        // ========================================================================
        [DesktopCompatible(true)]
        public class SliderAppearance : WidgetAppearance
        {
            /// <summary>
            /// Nested so that Thumb and Track can carry a width alongside the shared appearance
            /// members.
            /// </summary>
            public SliderAppearance()
            {

            }

            /// <summary>
            /// The width of the slider thumb. 
            /// </summary>
            [DefaultValue(0.0f)]
            public float Width
            {
                // Matches DefaultValue(0.0f).
                get
                {
                    return 0.0f;
                }
                set
                {
                    
                }
            }
        }
    }
}
