namespace Elvelio.jControlsCF35
{
    /// <summary>
    /// The direction in which a slider's thumb travels.
    /// </summary>
    public enum SliderOrientation
    {
        Horizontal,
        Vertical
    }
}
