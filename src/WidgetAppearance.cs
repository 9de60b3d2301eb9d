namespace Elvelio.jControlsCF35
{
    #region Using Directives

    using System;
    using System.ComponentModel;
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
                return null;
            }
            set
            {
                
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
                return null;
            }
            set
            {
                
            }
        }
    }
}
