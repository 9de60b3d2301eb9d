namespace Elvelio.jControlsCF35
{
    /// <summary>
    /// The shape at both ends of a line.
    /// </summary>
    public enum StrokeCap
    {
        Flat,
        Square,
        Round
    }
}
