namespace Elvelio.jControlsCF35
{
    /// <summary>
    /// The type of brush that paints a fill or a stroke.
    /// </summary>
    public enum BrushType
    {
        Solid,
        LinearGradient
    }
}
