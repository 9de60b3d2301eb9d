namespace Elvelio.jControlsCF35
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using Microsoft.CompactFramework.Design;

    #endregion

    /// <summary>
    /// The editor and converter types are named by assembly-qualified strings to keep design
    /// assemblies out of device references.
    /// </summary>
    [DesktopCompatible(true)]
    [Editor("Elvelio.jControlsCF35.Design.WidgetAppearanceEditor, Elvelio.jControlsCF35.Design",
        "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [TypeConverter("Elvelio.jControlsCF35.Design.WidgetAppearanceConverter, Elvelio.jControlsCF35.Design")]
    public class WidgetAppearance
    {
        private WidgetFill _fill = new WidgetFill();
        private Border _border = new Border();

        /// <summary>
        /// A parameterless constructor is needed for the designer and the converter.
        /// </summary>
        public WidgetAppearance()
        {

        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        [Description("The interior fill of the control.")]
        [RefreshProperties(RefreshProperties.All)]
        public WidgetFill Fill
        {
            // Persisted member by member through Content serialization.
            get
            {
                return _fill;
            }
            set
            {
                _fill = value;
                
            }
        }


        /// <summary>
        /// The border around the perimeter of the control.
        /// </summary>
        [Description("The border around the perimeter of the control.")]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [RefreshProperties(RefreshProperties.All)]
        public Border Border
        {
            // RefreshProperties.All refreshes the grid after Border edits.
            get
            {
                return _border;
            }
            set
            {
                _border = value;
                
            }
        }

        /// <summary>
        /// A plain appearance: a solid fill and a 1 pixel border in the given colours.
        /// </summary>
        internal WidgetAppearance(Color fill, Color border)
        {
            _fill.Color1 = fill;
            _border.Color1 = border;
            _border.Thickness = 1;
        }
    }
}
