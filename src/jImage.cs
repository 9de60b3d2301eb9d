namespace Elvelio.jControlsCF35
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using Microsoft.CompactFramework.Design;
    using System.IO;
    #endregion


    /// <summary>
    /// Attributes control the toolbox icon and desktop designer compatibility.
    /// </summary>
    [Description("A control for displaying a raster image.")]
    [DefaultProperty("Image")]
    [DesignTimeVisible(true)]
    [Browsable(true)]
    [DesktopCompatible(true)]
    [ToolboxBitmap("Icons.jImage.bmp")]
    public class jImage : jControl
    {
        private Stream _image;
        private Bitmap _bitmap;

        /// <summary>
        /// An empty default means a new image control serializes no Text.
        /// </summary>
        const string DEFAULT_TEXT = "";

        /// <summary>
        /// The designer needs a public parameterless constructor.
        /// </summary>
        public jImage()
        {
            Text = DEFAULT_TEXT;
            TabStop = false;

        }

        /// <summary>
        /// Overridden only so that the empty string counts as the default.
        /// </summary>
        [DefaultValue(typeof(string), DEFAULT_TEXT)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }
        
        /// <summary>
        /// The image to display.
        /// </summary>
        [Editor("Elvelio.jControlsCF35.Design.jImageEditor, Elvelio.jControlsCF35.Design",
            "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeConverter("Elvelio.jControlsCF35.Design.jImageConverter, Elvelio.jControlsCF35.Design")]
        [Description("The image to display.")]
        [Category("Appearance")]
        public Stream Image
        {
            // The value is supplied through jImageEditor and jImageConverter in the designer.
            get
            {
                return _image;
            }
            set
            {
                _image = value;
                _bitmap = Canvas.ReadBitmap(value);
                Invalidate();

            }
        }

        
        /// <summary>
        /// TabStop is hidden with new so that the designer treats false as this control's default.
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

        /// <summary>
        /// Draws the image stretched to the client area; a null image draws nothing.
        /// </summary>
        internal override void PaintControl(Graphics graphics)
        {
            Canvas.DrawImage(graphics, _bitmap, ClientRectangle);
            PaintText(graphics, ClientRectangle, Size.Empty, Text);
        }
    }
}
