/*
 * Tests forms, containers and message boxes, some by showing real windows and pumping messages
 * with Application.DoEvents. Parallel test runs are disabled for the whole assembly, because these
 * tests show windows and read and write the static SystemSettings.ScreenOrientation, which
 * simultaneous tests would disturb.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using Xunit;
using static Elvelio.jControlsCF35.Tests.Helpers;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Elvelio.jControlsCF35.Tests
{
    public class FormTests
    {
        [Fact]
        public void FormHoldingAButtonShowsAndCloses()
        {
            using (var form = new jForm())
            {
                var button = new jButton();
                form.Controls.Add(button);
                form.Show();
                // DoEvents processes the queued window messages so that Visible reflects the Show
                // call.
                Application.DoEvents();
                Assert.True(form.Visible);
                Assert.Contains(button, form.Controls.Cast<Control>());
                form.Close();
                Application.DoEvents();
                Assert.False(form.Visible);
            }
        }

        /// <summary>
        /// The child is painted on its own and drawn over the container's bitmap at its Location.
        /// Pixel (10, 10) lies outside the child's 20 to 40 square and must show the container's
        /// red; pixel (30, 30) lies inside and must show the child's blue.
        /// </summary>
        [Fact]
        public void ContainerAndUserControlPaintTheirFillBehindTheirChildren()
        {
            var container = new jContainer { Size = new Size(60, 60) };
            container.Fill.Color1 = Color.Red;
            var child = new jLabel { Bounds = new Rectangle(20, 20, 20, 20) };
            child.Fill.Color1 = Color.Blue;
            container.Controls.Add(child);
            using (Bitmap bitmap = Paint(container))
            using (Bitmap over = Paint(child))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                    graphics.DrawImage(over, child.Location);
                AssertColor(Color.Red, bitmap.GetPixel(10, 10));
                AssertColor(Color.Blue, bitmap.GetPixel(30, 30));
            }
            var user = new jUserControl { Size = new Size(60, 60) };
            user.Fill.Color1 = Color.Green;
            user.Border.Color1 = Color.Yellow;
            user.Border.Thickness = 3;
            using (Bitmap bitmap = Paint(user))
            {
                AssertColor(Color.Green, bitmap.GetPixel(30, 30));
                // Row 1 falls inside the 3-pixel border, while the centre shows the fill.
                AssertColor(Color.Yellow, bitmap.GetPixel(30, 1));
            }
        }

        /// <summary>
        /// The test expects the left quarter to show the red fill and the right three-quarters to
        /// show blue from the image. No text pixels appear until ForeColor is set to white.
        /// </summary>
        [Fact]
        public void FormPaintsFillThenImageThenTextOnceItHasAColour()
        {
            using (var form = new jForm { Size = new Size(200, 100), Text = "III" })
            {
                form.Fill.Color1 = Color.Red;
                form.Image = ShapeTests.TwoColours(Color.Transparent, Color.Blue);
                form.TextAlignment.Horizontal = StringAlignment.Near;
                form.TextAlignment.Vertical = StringAlignment.Near;
                int white;
                using (Bitmap bitmap = PaintClient(form))
                {
                    AssertColor(Color.Red, bitmap.GetPixel(form.ClientSize.Width / 4, form.ClientSize.Height / 2 + 10));
                    AssertColor(Color.Blue, bitmap.GetPixel(form.ClientSize.Width * 3 / 4, form.ClientSize.Height / 2 + 10));
                    // WhitePixels counts only pixels whose green and blue both exceed 150. The red
                    // fill and the blue image never qualify, so this count is a baseline of text
                    // pixels.
                    white = WhitePixels(bitmap);
                }
                form.ForeColor = Color.White;
                using (Bitmap bitmap = PaintClient(form))
                    Assert.True(WhitePixels(bitmap) > white);
            }
        }

        /// <summary>
        /// A form's client area as its OnPaint draws it.
        /// </summary>
        static Bitmap PaintClient(Form form)
        {
            // The bitmap is sized to the client area and OnPaint is called directly, so pixel
            // coordinates are client coordinates with no window frame included.
            var bitmap = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
                Raise(form, "OnPaint", new PaintEventArgs(graphics, form.ClientRectangle));
            return bitmap;
        }

        static int WhitePixels(Bitmap bitmap)
        {
            int count = 0;
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = 0; y < bitmap.Height; y++)
                    if (bitmap.GetPixel(x, y).G > 150 && bitmap.GetPixel(x, y).B > 150)
                        count++;
            return count;
        }

        /// <summary>
        /// With no task bar, the form is expected to cover the whole primary screen, borderless and
        /// topmost, and showing it sets the device rotation. The second form shows a normal window
        /// that is not topmost.
        /// </summary>
        [Fact]
        public void FormCoversTheScreenWithoutTaskBarAndRotatesTheScreenWhenShown()
        {
            using (var form = new jForm { ShowCloseButton = false, Orientation = ScreenOrientation.Rotate90 })
            {
                Assert.False(form.ControlBox);
                form.Show();
                Application.DoEvents();
                Assert.Equal(Screen.PrimaryScreen.Bounds, form.Bounds);
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                Assert.True(form.TopMost);
                // Rotate90 on the form corresponds to Angle90 in the system setting.
                Assert.Equal(Microsoft.WindowsCE.Forms.ScreenOrientation.Angle90, SystemSettings.ScreenOrientation);
            }
            using (var form = new jForm { ShowTaskBar = true })
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.ControlBox);
                Assert.NotEqual(FormBorderStyle.None, form.FormBorderStyle);
                Assert.False(form.TopMost);
                // The second form sets no Orientation, yet the shared value returns to Angle0.
                // Showing a form therefore writes its own orientation each time, which also makes
                // this assertion depend on the first block having run first.
                Assert.Equal(Microsoft.WindowsCE.Forms.ScreenOrientation.Angle0, SystemSettings.ScreenOrientation);
            }
        }

        /// <summary>
        /// The box is expected to be hidden when the form appears, and to label and show all three
        /// buttons for YesNoCancel. A click on any of its buttons must hide the box and still reach
        /// outside handlers exactly once.
        /// </summary>
        [Fact]
        public void MessageBoxShowsCaptionedButtonsAndHidesAfterAClick()
        {
            using (var form = new jForm { ShowTaskBar = true })
            {
                var box = new jMessageBox { Text = "Save?" };
                form.Controls.Add(box);
                form.Show();
                Assert.False(box.Visible);
                box.Show(jMessageBox.Buttons.YesNoCancel);
                Assert.True(box.Visible);
                Assert.Equal("Save?", box.MessageLabel.Text);
                Assert.Equal(new[] { "Yes", "No", "Cancel" }, new[] { box.Button0.Text, box.Button1.Text, box.Button2.Text });
                Assert.True(box.Button0.Visible && box.Button1.Visible && box.Button2.Visible);
                Assert.IsType<jButton>(box.Button2);
                int answers = 0;
                box.Button1.Click += delegate { answers++; };
                Tap(box.Button1);
                Assert.False(box.Visible);
                Assert.Equal(1, answers);
            }
        }

        /// <summary>
        /// Each Show call relabels Button0 and Button1 with the captions set on the box and hides
        /// any buttons the choice does not use.
        /// </summary>
        [Fact]
        public void MessageBoxButtonsFollowEachChoiceAndTheCaptionsSet()
        {
            using (var form = new jForm { ShowTaskBar = true })
            {
                var box = new jMessageBox { OKText = "Fine", CancelText = "Stop", YesText = "Sure", NoText = "Never" };
                form.Controls.Add(box);
                form.Show();
                box.Show(jMessageBox.Buttons.OK);
                Assert.Equal("Fine", box.Button0.Text);
                Assert.False(box.Button1.Visible || box.Button2.Visible);
                box.Show(jMessageBox.Buttons.OKCancel);
                Assert.Equal(new[] { "Fine", "Stop" }, new[] { box.Button0.Text, box.Button1.Text });
                Assert.True(box.Button1.Visible);
                Assert.False(box.Button2.Visible);
                box.Show(jMessageBox.Buttons.YesNo);
                Assert.Equal(new[] { "Sure", "Never" }, new[] { box.Button0.Text, box.Button1.Text });
                Assert.False(box.Button2.Visible);
                // Button2 is hidden here, but Tap raises its handlers directly, and the box still
                // hides.
                Tap(box.Button2);
                Assert.False(box.Visible);
            }
        }
    }
}
