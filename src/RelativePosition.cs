namespace Elvelio.jControlsCF35
{
    /// <summary>
    /// The position of a check box or radio button relative to its text.
    /// </summary>
    public enum RelativePosition
    {
        Left,
        Right
    }
}
