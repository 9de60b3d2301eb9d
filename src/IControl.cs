namespace Elvelio.jControlsCF35
{
    /// <summary>
    /// Marks the controls of this library: jControl, jContainer, jUserControl, jForm and
    /// jMessageBox. Nothing calls a member through it.
    /// </summary>
    public interface IControl
    {
    }
}
