namespace Elvelio.jControlsCF35
{
    #region Using Directives

    using System.ComponentModel;

    #endregion

    /// <summary>
    /// Adds Highlights to the stroke settings inherited from Stroke.
    /// </summary>
    public class Border : Stroke
    {
        private Highlight _highlights = Highlight.None;

        public Border()
        {

        }

        [Description("A highlight mimicking the effect of a light source reflecting off the edges of the control.")]
        public Highlight Highlights
        {
            // It starts as Highlight.None; with no DefaultValue declared, the value is
            // always serialized.
            get
            {
                return _highlights;
            }
            set
            {
                _highlights = value;
                
            }
        }
    }
}
