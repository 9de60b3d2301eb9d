/*
 * Drives the value controls (check box, radio button, switch, slider and progress bar) through
 * simulated taps, presses and mouse moves, then checks their state, their change events and their
 * painted pixels. Each test counts how often its change event fires, which shows that events fire
 * only on real changes. WhiteIn counts near-white pixels in a column range to tell where a switch
 * draws its text.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static Elvelio.jControlsCF35.Tests.Helpers;

namespace Elvelio.jControlsCF35.Tests
{
    public class ValueControlTests
    {
        [Fact]
        public void CheckBoxTapTogglesCheckedAndDrawsTheBoxWherePositionSays()
        {
            var box = new jCheckBox { Shape = WidgetShape.Rectangle };
            box.CheckedAppearance.Fill.Color1 = Color.Blue;
            box.UncheckedAppearance.Fill.Color1 = Color.Gray;
            int changes = 0;
            // The counter shows the event fires once per real toggle.
            box.CheckedChanged += delegate { changes++; };
            Tap(box);
            Assert.True(box.Checked);
            Assert.Equal(1, changes);
            using (Bitmap bitmap = Paint(box))
            {
                // (3,5) lies on the box at the left edge, and the near-white pixel at (9,16),
                // within a tolerance of 40, lies inside the checked box.
                AssertColor(Color.Blue, bitmap.GetPixel(3, 5));
                AssertColor(Color.White, bitmap.GetPixel(9, 16), 40);
            }
            Tap(box);
            Assert.False(box.Checked);
            // Position Right moves the box to the right edge, so (146,5) shows the unchecked grey
            // and the left edge becomes transparent.
            box.Position = RelativePosition.Right;
            using (Bitmap bitmap = Paint(box))
            {
                AssertColor(Color.Gray, bitmap.GetPixel(146, 5));
                Assert.Equal(0, bitmap.GetPixel(3, 5).A);
            }
        }

        [Fact]
        public void RadioTapChecksItAndUnchecksOnlyItsOwnGroup()
        {
            var panel = new Panel();
            var a1 = new jRadioButton { Group = "a" };
            var a2 = new jRadioButton { Group = "a" };
            var b = new jRadioButton { Group = "b" };
            var none1 = new jRadioButton();
            var none2 = new jRadioButton();
            // All five radios share one parent, so grouping comes only from the Group values. The
            // two radios without a group behave as one shared group.
            panel.Controls.AddRange(new Control[] { a1, a2, b, none1, none2 });
            int changes = 0;
            a1.CheckedChanged += delegate { changes++; };
            Tap(a1);
            Tap(b);
            Tap(none1);
            Assert.True(a1.Checked && b.Checked && none1.Checked);
            // Tapping a radio that is already checked leaves it checked and raises no event, so
            // the count stays at 1.
            Tap(a1);
            Assert.Equal(1, changes);
            Tap(a2);
            // Tapping a2 unchecks a1 and tapping none2 unchecks none1, while b in its own group
            // keeps its check.
            Tap(none2);
            Assert.False(a1.Checked);
            Assert.False(none1.Checked);
            Assert.True(a2.Checked && b.Checked && none2.Checked);
            // The second event comes from a1 being unchecked by a2.
            Assert.Equal(2, changes);
        }

        [Fact]
        public void SwitchTapTogglesIsOnMovesTheThumbAndFormatsItsText()
        {
            var toggle = new jSwitch { Shape = WidgetShape.Rectangle };
            toggle.Thumb.OnAppearance.Fill.Color1 = Color.Lime;
            toggle.Thumb.OffAppearance.Fill.Color1 = Color.Red;
            toggle.Track.OnAppearance.Fill.Color1 = Color.Blue;
            toggle.Track.OffAppearance.Fill.Color1 = Color.Black;
            int changes = 0;
            toggle.IsOnChanged += delegate { changes++; };
            // When off, the thumb sits on the left in red over the black track. Turning it on
            // moves the thumb right and shows the blue track on the left.
            using (Bitmap off = Paint(toggle))
            {
                AssertColor(Color.Red, off.GetPixel(3, 3));
                AssertColor(Color.Black, off.GetPixel(70, 3));
            }
            Tap(toggle);
            Assert.True(toggle.IsOn);
            Assert.Equal(1, changes);
            using (Bitmap on = Paint(toggle))
            {
                AssertColor(Color.Blue, on.GetPixel(3, 3));
                AssertColor(Color.Lime, on.GetPixel(70, 3));
            }
        }

        [Fact]
        public void SwitchDrawsItsTextOnTheThumbOrInTheTrack()
        {
            // By default the thumb's text is drawn on the thumb's left half. After ShowText is
            // moved to the track, white text appears only in the right half.
            var toggle = new jSwitch { Shape = WidgetShape.Rectangle, Size = new Size(120, 25) };
            Assert.True(WhiteIn(toggle, 0, 60) > 0);
            Assert.Equal(0, WhiteIn(toggle, 60, 120));
            toggle.Thumb.ShowText = false;
            toggle.Track.ShowText = true;
            Assert.Equal(0, WhiteIn(toggle, 0, 60));
            Assert.True(WhiteIn(toggle, 60, 120) > 0);
        }

        /// <summary>
        /// A pixel counts as white when R, G and B are each above 220. A margin of 3 pixels on
        /// every side keeps edge pixels out of the count.
        /// </summary>
        static int WhiteIn(jControl control, int left, int right)
        {
            int count = 0;
            using (Bitmap bitmap = Paint(control))
                for (int x = left + 3; x < right - 3; x++)
                    for (int y = 3; y < bitmap.Height - 3; y++)
                        if (bitmap.GetPixel(x, y).R > 220 && bitmap.GetPixel(x, y).G > 220 && bitmap.GetPixel(x, y).B > 220)
                            count++;
            return count;
        }

        [Fact]
        public void SliderTapAndDragSetTheValueByTheThumbPosition()
        {
            var slider = new jSlider();
            int changes = 0;
            slider.ValueChanged += delegate { changes++; };
            // A press at x=75 sets the value to 50, the middle of the default range.
            Press(slider, 75, 20);
            Assert.Equal(50f, slider.Value, 1);
            // Dragging with the left button to x=200, past the track's end, clamps the value to
            // 100.
            Raise(slider, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 200, 20, 0));
            Assert.Equal(100f, slider.Value, 1);
            // A move with no button held does not drag, so the value stays at 100 and no event
            // fires.
            Raise(slider, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 75, 20, 0));
            Assert.Equal(100f, slider.Value, 1);
            // A press at x=-20 clamps to 0. The count of 3 comes from the press at 75, the drag
            // and this press.
            Press(slider, -20, 20);
            Assert.Equal(0f, slider.Value, 1);
            Assert.Equal(3, changes);
        }

        [Fact]
        public void VerticalSliderRunsFromBottomToTop()
        {
            var slider = new jSlider { Orientation = SliderOrientation.Vertical, Size = new Size(40, 140), Minimum = 10, Maximum = 20 };
            slider.Thumb.Width = 40;
            // A press at y=110 of the 140-pixel height reads 11 in the 10 to 20 range, and y=20
            // reaches the maximum, so the value rises toward the top.
            Press(slider, 20, 110);
            Assert.Equal(11f, slider.Value, 1);
            Press(slider, 20, 20);
            Assert.Equal(20f, slider.Value, 1);
        }

        [Fact]
        public void ProgressBarCoversTheShareOfTheValueWithinTheTrack()
        {
            // Value is set in the initializer before the handler is attached, so that change is
            // not counted.
            var progress = new jProgress { Shape = WidgetShape.Rectangle, Text = "", Value = 25 };
            progress.Bar.Fill.Color1 = Color.Lime;
            progress.Track.Fill.Color1 = Color.Black;
            int changes = 0;
            progress.ValueChanged += delegate { changes++; };
            using (Bitmap bitmap = Paint(progress))
            {
                // With a value of 25, the lime bar covers x=20 and the black track shows at x=30.
                AssertColor(Color.Lime, bitmap.GetPixel(20, 12));
                AssertColor(Color.Black, bitmap.GetPixel(30, 12));
            }
            // A value of 150 lies above the range, so the vertical bar fills up to the top row.
            progress.Value = 150;
            progress.Orientation = ProgressOrientation.Vertical;
            using (Bitmap bitmap = Paint(progress))
                AssertColor(Color.Lime, bitmap.GetPixel(97, 2));
            // A value of -5 leaves no bar, so only the black track shows. These two assignments
            // are the two counted changes.
            progress.Value = -5;
            using (Bitmap bitmap = Paint(progress))
                AssertColor(Color.Black, bitmap.GetPixel(50, 22));
            Assert.Equal(2, changes);
        }
    }
}
