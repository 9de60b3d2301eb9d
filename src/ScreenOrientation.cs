namespace Elvelio.jControlsCF35
{
    /// <summary>
    /// The rotation of the screen while a form is displayed.
    /// </summary>
    public enum ScreenOrientation
    {
        Rotate0,
        Rotate90,
        Rotate180,
        Rotate270
    }
}
