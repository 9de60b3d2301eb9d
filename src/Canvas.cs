namespace Elvelio.jControlsCF35
{
    // ========================================================================
    // Using directives
    // ========================================================================
    using System;

    /// <summary>
    /// Disposable, so callers can wrap its use in a using block.
    /// </summary>
    public class Canvas : IDisposable
    {
        public Canvas()
        {

        }

        /// <summary>
        /// The method body is empty, so calling it more than once has no effect.
        /// </summary>
        public void Dispose()
        {
           
        }
    }
}
