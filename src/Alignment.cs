/*
 * Holds the two StringAlignment values a control uses to place its text, each starting at Center.
 */
namespace Elvelio.jControlsCF35
{
    #region Using Directives

    using System.ComponentModel;
    using System.Drawing;

    #endregion

    /// <summary>
    /// The horizontal and vertical alignment of a control's text. Both start centred.
    /// </summary>
    public class Alignment
    {
        /// <summary>
        /// The initialisers must agree with the DefaultValue attributes below, so that a designer
        /// treats Center as the unchanged value and resets to it.
        /// </summary>
        private StringAlignment _horizontal = StringAlignment.Center;
        private StringAlignment _vertical = StringAlignment.Center;

        [Description("The horizontal alignment of the text.")]
        [DefaultValue(StringAlignment.Center)]
        public StringAlignment Horizontal
        {
            get { return _horizontal; }
            set { _horizontal = value; }
        }

        [Description("The vertical alignment of the text.")]
        [DefaultValue(StringAlignment.Center)]
        public StringAlignment Vertical
        {
            get { return _vertical; }
            set { _vertical = value; }
        }
    }
}
