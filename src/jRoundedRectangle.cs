namespace Elvelio.jControlsCF35
{
	using System.ComponentModel;
	using System.Drawing;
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
                return null;
			}
			set
			{
				
			}
		}

	}
}
