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
        public WidgetFill()
        {

        }

        /// <summary>
        /// A highlight mimicking the effect of a light source reflecting off the edges of the control.
        /// </summary>
        [Description("A highlight mimicking the effect of a light source reflecting off the edges of the control.")]
        public Highlight Highlights
        {
            // Returns Highlight.None; with no DefaultValue declared, it is always serialized.
            get
            {
                return Highlight.None;
            }
            set
            {
                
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
                return default(bool);
            }
            set
            {
                
            }
        }
    }
}
