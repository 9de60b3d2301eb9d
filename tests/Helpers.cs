/*
 * Lets tests paint a control into a bitmap and call its protected On... methods by reflection,
 * standing in for the window system's input and paint messages. Press, Release and Tap build
 * left-button mouse events and raise them in that order.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Elvelio.jControlsCF35.Tests
{
    /// <summary>
    /// Paints controls into bitmaps and drives them through their protected On... methods, as
    /// the window system would.
    /// </summary>
    static class Helpers
    {
        public static Bitmap Paint(Control control)
        {
            var bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        public static void Raise(Control control, string method, EventArgs e)
        {
            // Looks up a non-public instance method declared on Control whose single parameter has
            // exactly e's runtime type. Invoke then dispatches virtually to the control's
            // override. If no method matches, GetMethod returns null and the call throws.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        public static void Press(Control control, int x = 1, int y = 1)
        {
            // The default point (1, 1) lies just inside the top-left corner. The event carries one
            // click and no wheel movement.
            Raise(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        public static void Release(Control control, int x = 1, int y = 1)
        {
            Raise(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// A tap: press, release and Click.
        /// </summary>
        public static void Tap(Control control, int x = 1, int y = 1)
        {
            Press(control, x, y);
            Release(control, x, y);
            Raise(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Each channel, alpha included, may differ by up to the tolerance (8 by default), which
        /// absorbs antialiasing and blending.
        /// </summary>
        public static void AssertColor(Color expected, Color actual, int tolerance = 8)
        {
            bool close = Math.Abs(expected.R - actual.R) <= tolerance && Math.Abs(expected.G - actual.G) <= tolerance
                && Math.Abs(expected.B - actual.B) <= tolerance && Math.Abs(expected.A - actual.A) <= tolerance;
            Xunit.Assert.True(close, "expected " + expected + " but was " + actual);
        }
    }
}
