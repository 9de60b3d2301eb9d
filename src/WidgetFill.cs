namespace Elvelio.jControlsCF35
{
    #region Using Directives

    using System.ComponentModel;
    using Microsoft.CompactFramework.Design;

    #endregion

    /// <summary>
    /// Extends Fill with Highlights and Gloss.
    /// </summary>
    public class WidgetFill : Fill
    {
        private Highlight _highlights = Highlight.None;
        private bool _gloss;

        public WidgetFill()
        {

        }

        /// <summary>
        /// A highlight mimicking the effect of a light source reflecting off the edges of the control.
        /// </summary>
        [Description("A highlight mimicking the effect of a light source reflecting off the edges of the control.")]
        public Highlight Highlights
        {
            // Starts as Highlight.None; with no DefaultValue declared, it is always serialized.
            get
            {
                return _highlights;
            }
            set
            {
                _highlights = value;
                
            }
        }

        /// <summary>
        /// RefreshProperties.All lets the other fill properties re-read after Gloss toggles.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        public bool Gloss
        {
            get
            {
                return _gloss;
            }
            set
            {
                _gloss = value;
                
            }
        }
    }
}
