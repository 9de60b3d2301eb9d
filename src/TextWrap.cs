namespace Elvelio.jControlsCF35
{
    /// <summary>
    /// The method used to handle text that extends beyond the width of the control.
    /// </summary>
    public enum TextWrap
    {
        None,
        WordBreak
    }
}
