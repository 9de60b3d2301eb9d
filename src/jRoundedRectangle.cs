namespace Elvelio.jControlsCF35
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
    using Microsoft.CompactFramework.Design;

	/// <summary>
	/// Summary description for RoundedRectangle.
	/// </summary>
	[Description("A control for drawing rectangular shapes with rounded corners.")]
    [DesktopCompatible(true)]
    [Browsable(true)]
    [DesignTimeVisible(true)]
    [ToolboxBitmap("Icons.jRoundedRectangle.bmp")]
	public class jRoundedRectangle : jRectangle
	{
		private CornerRadii _cornerRadii = new CornerRadii();

        /// <summary>
        /// The designer needs a public parameterless constructor.
        /// </summary>
        public jRoundedRectangle()
        {

        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("The radii for rounding each of the 4 corners of the control.")]
        [Category("Appearance")]
        public CornerRadii CornerRadii 
        {
			// The radii are persisted member by member under Content serialization.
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

		internal override GraphicsPath Outline(RectangleF bounds)
		{
			return Canvas.Outline(WidgetShape.Rectangle, bounds, CornerRadii);
		}
	}
}
