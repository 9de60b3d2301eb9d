namespace Elvelio.jControlsCF35
{
    using System.ComponentModel;
    using System.Drawing;
    using Microsoft.CompactFramework.Design;

    /// <summary>
    /// Shared appearance plus a text offset, for button-like controls.
    /// </summary>
    [DesktopCompatible(true)]
    public class ButtonWidgetAppearance : WidgetAppearance
    {
        private Size _textOffset;

        public ButtonWidgetAppearance()
        {

        }

        /// <summary>
        /// The offset of the text along the X and Y axes.
        /// </summary>
        [Description("The translation along the X and Y axes to offset the control's text.")]
        [Category("Appearance")]
        public Size TextOffset
        {
            // It starts 0 by 0, meaning no offset.
            get
            {
                return _textOffset;
            }
            set
            {
                _textOffset = value;
            }
        }

        internal ButtonWidgetAppearance(Color fill, Color border)
            : base(fill, border)
        {
        }
    }
}
