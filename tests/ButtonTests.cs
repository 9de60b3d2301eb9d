/*
 * Tests buttons and lamps by painting them into bitmaps and reading pixels, with presses and
 * clicks driven through Helpers rather than a real mouse. Each test sets distinct colours for the
 * two appearances or images, so that a single sampled pixel shows which state was drawn.
 */
using System.Drawing;
using Xunit;
using static Elvelio.jControlsCF35.Tests.Helpers;

namespace Elvelio.jControlsCF35.Tests
{
    public class ButtonTests
    {
        /// <summary>
        /// Samples the middle pixel, which the round shape fills as well as the rectangle does.
        /// </summary>
        static Color Centre(jControl control)
        {
            using (Bitmap bitmap = Paint(control))
                return bitmap.GetPixel(control.Width / 2, control.Height / 2);
        }

        /// <summary>
        /// Release only sends OnMouseUp, so Click is raised separately. One click is therefore
        /// counted, and the released look returns after the press.
        /// </summary>
        [Fact]
        public void ButtonLooksPressedWhileDownAndRaisesClick()
        {
            var button = new jButton();
            button.PressedAppearance.Fill.Color1 = Color.Red;
            button.ReleasedAppearance.Fill.Color1 = Color.Green;
            int clicks = 0;
            button.Click += delegate { clicks++; };
            AssertColor(Color.Green, Centre(button));
            Press(button);
            AssertColor(Color.Red, Centre(button));
            Release(button);
            Raise(button, "OnClick", System.EventArgs.Empty);
            AssertColor(Color.Green, Centre(button));
            Assert.Equal(1, clicks);
        }

        /// <summary>
        /// A latching button keeps its pressed appearance after release; the second tap clears
        /// IsLatched.
        /// </summary>
        [Fact]
        public void LatchingButtonTogglesIsLatchedAndKeepsItsPressedLook()
        {
            var button = new jButton { Latch = true };
            button.PressedAppearance.Fill.Color1 = Color.Red;
            Tap(button);
            Assert.True(button.IsLatched);
            AssertColor(Color.Red, Centre(button));
            Tap(button);
            Assert.False(button.IsLatched);
        }

        [Fact]
        public void ImageButtonShowsItsPressedImageWhilePressed()
        {
            var button = new jImageButton
            {
                ReleasedImage = ShapeTests.TwoColours(Color.Green, Color.Green),
                PressedImage = ShapeTests.TwoColours(Color.Red, Color.Red),
            };
            AssertColor(Color.Green, Centre(button));
            Press(button);
            AssertColor(Color.Red, Centre(button));
            Release(button);
            AssertColor(Color.Green, Centre(button));
        }

        /// <summary>
        /// IsOnChanged fires only on a real change: setting IsOn to true twice yields one event.
        /// </summary>
        [Fact]
        public void LampShowsItsOnAndOffAppearanceAndRaisesIsOnChangedOnlyOnAChange()
        {
            var lamp = new jLamp();
            lamp.OnAppearance.Fill.Color1 = Color.Lime;
            lamp.OffAppearance.Fill.Color1 = Color.DarkGreen;
            int changes = 0;
            lamp.IsOnChanged += delegate { changes++; };
            AssertColor(Color.DarkGreen, Centre(lamp));
            lamp.IsOn = true;
            AssertColor(Color.Lime, Centre(lamp));
            lamp.IsOn = true;
            Assert.Equal(1, changes);
        }

        [Fact]
        public void ImageLampShowsItsOnAndOffImage()
        {
            var lamp = new jImageLamp
            {
                OnImage = ShapeTests.TwoColours(Color.Yellow, Color.Yellow),
                OffImage = ShapeTests.TwoColours(Color.Gray, Color.Gray),
            };
            int changes = 0;
            lamp.IsOnChanged += delegate { changes++; };
            AssertColor(Color.Gray, Centre(lamp));
            lamp.IsOn = true;
            AssertColor(Color.Yellow, Centre(lamp));
            lamp.IsOn = true;
            Assert.Equal(1, changes);
        }

        [Fact]
        public void PressedTextOffsetMovesTheTextWhilePressed()
        {
            var button = new jButton { Text = "I", Shape = WidgetShape.Rectangle };
            button.TextAlignment.Horizontal = StringAlignment.Near;
            button.PressedAppearance.TextOffset = new Size(60, 0);
            // Before the press, Near alignment keeps the text at the left edge, below column 20.
            // The 60-pixel pressed offset must move it to column 60 or beyond.
            Assert.True(TextColumn(button) < 20);
            Press(button);
            Assert.True(TextColumn(button) >= 60);
        }

        /// <summary>
        /// Scans row 25 from the left for the first pixel whose red and blue both exceed 220, taken
        /// as text. It returns -1 if no pixel in the row matches.
        /// </summary>
        static int TextColumn(jButton button)
        {
            using (Bitmap bitmap = Paint(button))
                for (int x = 0; x < bitmap.Width; x++)
                    if (bitmap.GetPixel(x, 25).R > 220 && bitmap.GetPixel(x, 25).B > 220)
                        return x;
            return -1;
        }

        /// <summary>
        /// The round shape leaves pixel (2, 2) fully transparent (alpha 0) while the centre is
        /// filled. The rectangle shape paints that corner area as well.
        /// </summary>
        [Fact]
        public void RoundShapeLeavesCornersThatRectangleFills()
        {
            var button = new jButton();
            button.ReleasedAppearance.Fill.Color1 = Color.Green;
            using (Bitmap round = Paint(button))
            {
                Assert.Equal(0, round.GetPixel(2, 2).A);
                AssertColor(Color.Green, round.GetPixel(25, 25));
            }
            button.Shape = WidgetShape.Rectangle;
            using (Bitmap rectangle = Paint(button))
                AssertColor(Color.Green, rectangle.GetPixel(3, 3));
        }
    }
}
