namespace Elvelio.jControlsCF35
{
    /// <summary>
    /// The slope of a line: Increasing runs from bottom-left to top-right, Decreasing from top-left to bottom-right.
    /// </summary>
    public enum LineOrientation
    {
        Increasing,
        Decreasing
    }
}
