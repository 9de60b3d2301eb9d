namespace Elvelio.jControlsCF35
{
	using System.ComponentModel;
    using Microsoft.CompactFramework.Design;

    /// <summary>
    /// Used to specify the margin.
    /// </summary>
    [TypeConverter("Elvelio.jControlsCF35.Design.MarginConverter, Elvelio.jControlsCF35.Design")]
    [DesktopCompatible(true)]
    public class Margin
    {
        private int _left;
        private int _right;
        private int _bottom;
        private int _top;

        /// <summary>
        /// MarginConverter, named by string, expects a parameterless constructor.
        /// </summary>
        public Margin()
        {

        }

        #region Members

        /// <summary>
        /// Gets or sets the left indentation.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("The left margin.")]
        public int Left
        {
            // Values are in whole units, given as an int; each edit refreshes the whole grid.
            get
            {
                return _left;
            }
            set
            {
                _left = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the right indentation.
        /// </summary>
        [Description("The right margin.")]
        [RefreshProperties(RefreshProperties.All)]
        public int Right
        {
            // Same refresh rule as Left.
            get
            {
                return _right;
            }
            set
            {
                _right = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the bottom indentation.
        /// </summary>
        [Description("The bottom margin.")]
        [RefreshProperties(RefreshProperties.All)]
        public int Bottom
        {
            // Same refresh rule as Left.
            get
            {
                return _bottom;
            }
            set
            {
                _bottom = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the top indentation.
        /// </summary>
        [Description("The top margin.")]
        [RefreshProperties(RefreshProperties.All)]
        public int Top
        {
            // Same refresh rule as Left.
            get
            {
                return _top;
            }
            set
            {
                _top = value;
                
            }
        }

        #endregion
    }
}
