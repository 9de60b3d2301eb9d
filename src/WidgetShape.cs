namespace Elvelio.jControlsCF35
{
    /// <summary>
    /// The general shape of a control.
    /// </summary>
    public enum WidgetShape
    {
        Round,
        Rectangle
    }
}
