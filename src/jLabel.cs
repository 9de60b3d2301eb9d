namespace Elvelio.jControlsCF35
{
    #region Using Directives

    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using Microsoft.CompactFramework.Design;

    #endregion


    /// <summary>
    /// Toolbox-visible label control.
    /// </summary>
    [Description("A control for creating text labels that annotate an interface.")]
    [Browsable(true)]
    [DesktopCompatible(true)]
    [DesignTimeVisible(true)]
    [ToolboxBitmap("Icons.jLabel.bmp")]
    public class jLabel : jControl
    {
        private CornerRadii _cornerRadii = new CornerRadii();
        private WidgetFill _fill = new WidgetFill();
        private Border _border = new Border();

        /// <summary>
        /// The width and height must stay consistent with DEFAULT_SIZE_STRING.
        /// </summary>
        const int DEFAULT_WIDTH = 150;
        const int DEFAULT_HEIGHT = 50;
        /// <summary>
        /// Parsed by the Size converter into 150 by 50 for DefaultValue.
        /// </summary>
        const string DEFAULT_SIZE_STRING = "150, 50";

        /// <summary>
        /// The designer creates the control through this parameterless constructor.
        /// </summary>
        public jLabel()
        {
            Size = new Size(DEFAULT_WIDTH, DEFAULT_HEIGHT);
            TabStop = false;

        }

        /// <summary>
        /// The size in pixels.
        /// </summary>
        [DefaultValue(typeof(Size), DEFAULT_SIZE_STRING)]
        public new Size Size
        {
            // Storage stays in the base control; new only changes the designer default.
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
            // The four radii are persisted through Content serialization.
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
        /// The type is WidgetFill here, not Fill, so Highlights and Gloss appear under it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("The interior fill of the control.")]
        [Category("Appearance")]
        [RefreshProperties(RefreshProperties.All)]
        public WidgetFill Fill
        {
            get
            {
                return _fill;
            }
            set
            {
                _fill = value;
                Invalidate();

            }
        }

        /// <summary>
        /// RefreshProperties.All refreshes the grid after changes to the Border.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("The border around the perimeter of the control.")]
        [Category("Appearance")]
        public Border Border
        {
            get
            {
                return _border;
            }
            set
            {
                _border = value;
                Invalidate();

            }
        }

        /// <summary>
        /// Labels default to not being tab stops; the value is stored in the base.
        /// </summary>
        [DefaultValue(false)]
        public new bool TabStop
        {
            get
            {
                return base.TabStop;
            }
            set
            {
                base.TabStop = value;
            }
        }

        internal override void PaintControl(Graphics graphics)
        {
            Canvas.PaintWidget(graphics, ClientRectangle, WidgetShape.Rectangle, CornerRadii, Fill, Border);
            PaintText(graphics, ClientRectangle, Size.Empty, Text);
        }
    }
}
