namespace Elvelio.jControlsCF35
{
	using System.ComponentModel;
    using Microsoft.CompactFramework.Design;

    /// <summary>
    /// Used to specify the corner radii.
    /// </summary>
    [TypeConverter("Elvelio.jControlsCF35.Design.CornerRadiiConverter, Elvelio.jControlsCF35.Design")]
    [DesktopCompatible(true)]
    public class CornerRadii
    {
        private float _topLeft;
        private float _topRight;
        private float _bottomLeft;
        private float _bottomRight;

        /// <summary>
        /// The type converter named by string in the class attributes needs a public parameterless
        /// constructor.
        /// </summary>
        public CornerRadii()
        {

        }

        /// <summary>
        /// RefreshProperties.All updates the collapsed corner summary in the grid after each edit.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("The radius of curveture for the top-left corner.")]
        public float TopLeft
        {
            get
            {
                return _topLeft;
            }
            set
            {
                _topLeft = value;
                
            }
        }

        /// <summary>
        /// Same refresh rule as TopLeft.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("The radius of curveture for the top-right corner.")]
        public float TopRight
        {
            get
            {
                return _topRight;
            }
            set
            {
                _topRight = value;
                
            }
        }

        /// <summary>
        /// Same refresh rule as TopLeft.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("The radius of curveture for the bottom-left corner.")]
        public float BottomLeft
        {
            get
            {
                return _bottomLeft;
            }
            set
            {
                _bottomLeft = value;
                
            }
        }

        /// <summary>
        /// Same refresh rule as TopLeft.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("The radius of curveture for the bottom-right corner of the control.")]
        public float BottomRight
        {
            get
            {
                return _bottomRight;
            }
            set
            {
                _bottomRight = value;
                
            }
        }

    }
}
