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
        private SliderAppearance _thumb = new SliderAppearance(Color.SteelBlue, Color.White);
        private SliderAppearance _track = new SliderAppearance(Color.DimGray, Color.Gray);
        private float _value = DEFAULT_VALUE;
        private float _minimum = 0.0f;
        private float _maximum = 100.0f;
        private SliderOrientation _orientation = SliderOrientation.Horizontal;
        private WidgetShape _shape = WidgetShape.Round;
        private CornerRadii _cornerRadii = new CornerRadii();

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
            Size = new Size(DEFAULT_WIDTH, DEFAULT_HEIGHT);
            Text = DEFAULT_TEXT;

        }

        // ========================================================================
        // Properties
        // ========================================================================
        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        public SliderAppearance Thumb
        {
            // Thumb and Track use the nested SliderAppearance, which adds Width.
            get
            {
                return _thumb;
            }
            set
            {
                _thumb = value;
                Invalidate();
                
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
                return _track;
            }
            set
            {
                _track = value;
                Invalidate();
                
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
            // It starts at 0, matching DEFAULT_VALUE, so the default is not serialized.
            get
            {
                return _value;
            }
            set
            {
                if (_value == value)
                    return;
                _value = value;
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
                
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
                return _minimum;
            }
            set
            {
                _minimum = value;
                Invalidate();
                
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
            // It starts at 100, matching DefaultValue(100.0f), so the designer writes Maximum only
            // once it is changed.
            get
            {
                 return _maximum;
            }
            set
            {
                _maximum = value;
                Invalidate();
                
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
                return _orientation;
            }
            set
            {
                _orientation = value;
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
            // Always serialized, because no DefaultValue is declared.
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
                return _cornerRadii;
            }
            set
            {
                _cornerRadii = value;
                Invalidate();
                
            }
        }

        #endregion


        // ========================================================================
        // Nested classes
        // ========================================================================
        [DesktopCompatible(true)]
        public class SliderAppearance : WidgetAppearance
        {
            private float _width = 0.0f;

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
                    return _width;
                }
                set
                {
                    _width = value;
                    
                }
            }

            internal SliderAppearance(Color fill, Color border)
                : base(fill, border)
            {
            }
        }

        [Description("Occurs when the value changes.")]
        public event EventHandler ValueChanged;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                Slide(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                Slide(e.Location);
        }

        private bool Horizontal
        {
            get { return Orientation == SliderOrientation.Horizontal; }
        }

        /// <summary>
        /// The thumb's length along the track: Thumb.Width, or the control's thickness when that is 0.
        /// </summary>
        private int ThumbLength
        {
            get { return (int)(Thumb.Width > 0 ? Thumb.Width : Horizontal ? Height : Width); }
        }

        /// <summary>
        /// Sets Value from a touch at the point: the thumb's centre goes there, left to right when
        /// horizontal, bottom to top when vertical, held between Minimum and Maximum.
        /// </summary>
        private void Slide(Point point)
        {
            int travel = (Horizontal ? Width : Height) - ThumbLength;
            float position = Horizontal ? point.X : Height - point.Y;
            float share = travel > 0 ? Math.Max(0, Math.Min(1, (position - ThumbLength / 2f) / travel)) : 0;
            Value = Minimum + share * (Maximum - Minimum);
        }

        /// <summary>
        /// Paints the track, Track.Width thick (a third of the control when 0), then the thumb at the
        /// value's place with Text formatted with Value on it.
        /// </summary>
        internal override void PaintControl(Graphics graphics)
        {
            int across = Horizontal ? Height : Width;
            int along = Horizontal ? Width : Height;
            int thickness = (int)(Track.Width > 0 ? Track.Width : across / 3);
            float share = Maximum > Minimum ? Math.Max(0, Math.Min(1, (Value - Minimum) / (Maximum - Minimum))) : 0;
            int offset = (int)Math.Round(share * (along - ThumbLength));
            Rectangle track, thumb;
            if (Horizontal)
            {
                track = new Rectangle(0, (across - thickness) / 2, along, thickness);
                thumb = new Rectangle(offset, 0, ThumbLength, across);
            }
            else
            {
                track = new Rectangle((across - thickness) / 2, 0, thickness, along);
                thumb = new Rectangle(0, along - ThumbLength - offset, across, ThumbLength);
            }
            Canvas.PaintWidget(graphics, track, Shape, CornerRadii, Track);
            Canvas.PaintWidget(graphics, thumb, Shape, CornerRadii, Thumb);
            PaintText(graphics, thumb, Size.Empty, string.Format(Text, Value));
        }
    }
}
