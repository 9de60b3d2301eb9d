namespace Elvelio.jControlsCF35
{
    /// <summary>
    /// The edges of a control that catch a highlight. The values combine.
    /// </summary>
    [System.Flags]
    public enum Highlight
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8
    }
}
