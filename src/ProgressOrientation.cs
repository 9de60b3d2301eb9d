namespace Elvelio.jControlsCF35
{
    /// <summary>
    /// The direction in which a progress bar grows.
    /// </summary>
    public enum ProgressOrientation
    {
        Horizontal,
        Vertical
    }
}
