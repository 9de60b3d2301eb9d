/*
 * Tests how a jLabel paints its fill, gradients, noise, corners, gloss, highlights, border, text
 * placement, wrapping and mnemonics by reading pixels from DrawToBitmap output. Most tests use
 * Plain, a label with a flat grey fill of 100, so that any white or brightened pixel can only come
 * from the feature under test. The last test checks how a double click is reported.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Xunit;
using static Elvelio.jControlsCF35.Tests.Helpers;

namespace Elvelio.jControlsCF35.Tests
{
    public class PaintingTests
    {
        [Fact]
        public void LabelPaintsGradientFillBorderAndCentredText()
        {
            var label = new jLabel { Text = "I", ForeColor = Color.White };
            label.Fill.Type = BrushType.LinearGradient;
            label.Fill.Color1 = Color.Red;
            label.Fill.Color2 = Color.Blue;
            // The gradient runs from red at x = 0 to blue at x = 150 across the default 150-pixel
            // width. Pixels at x = 5 and x = 144 are therefore near the ends, within a tolerance
            // of 20.
            label.Fill.Color1Point = new Point(0, 0);
            label.Fill.Color2Point = new Point(150, 0);
            label.Border.Color1 = Color.Lime;
            label.Border.Thickness = 3;
            using (Bitmap bitmap = Paint(label))
            {
                Assert.Equal(new Size(150, 50), label.Size);
                AssertColor(Color.Lime, bitmap.GetPixel(75, 1));
                AssertColor(Color.Red, bitmap.GetPixel(5, 10), 20);
                AssertColor(Color.Blue, bitmap.GetPixel(144, 10), 20);
                Assert.True(WhitePixels(bitmap, new Rectangle(60, 10, 30, 30)) > 0);
                // The single centred "I" puts white pixels between x = 60 and 90 and none in the
                // left block.
                Assert.Equal(0, WhitePixels(bitmap, new Rectangle(5, 5, 40, 40)));
            }
        }

        /// <summary>
        /// A flat grey of 100 per channel never passes WhitePixels' threshold of 200.
        /// </summary>
        static jLabel Plain(int width = 150, int height = 50)
        {
            var label = new jLabel { Size = new Size(width, height) };
            label.Fill.Color1 = Color.FromArgb(100, 100, 100);
            return label;
        }

        /// <summary>
        /// With a width of 200, a solid fill ignores the points. In pixels, Color2Point x = 50 is
        /// blue at column 50. With ScaleGradient, 50 means 50% of 200, which is column 100, so
        /// column 50 is about halfway to blue, roughly (128, 0, 128). Equal points are expected to
        /// paint plain Color1.
        /// </summary>
        [Fact]
        public void GradientPointsArePixelsOrPercentWithScaleGradient()
        {
            jLabel label = Plain(200, 40);
            label.Fill.Color1 = Color.Red;
            using (Bitmap solid = Paint(label))
                AssertColor(Color.Red, solid.GetPixel(100, 20));
            label.Fill.Type = BrushType.LinearGradient;
            label.Fill.Color2 = Color.Blue;
            label.Fill.Color2Point = new Point(50, 0);
            using (Bitmap pixels = Paint(label))
                AssertColor(Color.Blue, pixels.GetPixel(50, 20), 20);
            label.Fill.ScaleGradient = true;
            using (Bitmap percent = Paint(label))
            {
                AssertColor(Color.FromArgb(128, 0, 128), percent.GetPixel(50, 20), 20);
                AssertColor(Color.Blue, percent.GetPixel(99, 20), 20);
            }
            label.Fill.Color2Point = label.Fill.Color1Point;
            using (Bitmap equal = Paint(label))
                AssertColor(Color.Red, equal.GetPixel(150, 20));
        }

        /// <summary>
        /// Noise must be repeatable across paints and must keep grey pixels grey. With Noise 60 on
        /// a grey of 100, every value stays between 70 and 130, and more than 100 of the 150
        /// sampled pixels differ from 100.
        /// </summary>
        [Fact]
        public void NoiseChangesPixelsTheSameWayEveryTime()
        {
            jLabel label = Plain();
            label.Fill.Noise = 60;
            using (Bitmap first = Paint(label))
            using (Bitmap second = Paint(label))
            {
                int changed = 0;
                for (int x = 0; x < 150; x++)
                {
                    Color c = first.GetPixel(x, 25);
                    Assert.Equal(c, second.GetPixel(x, 25));
                    Assert.True(c.R == c.G && c.G == c.B && c.R >= 70 && c.R <= 130);
                    if (c.R != 100)
                        changed++;
                }
                Assert.True(changed > 100);
            }
        }

        /// <summary>
        /// A radius on the top-left corner alone clears pixel (1, 1) but leaves the top-right pixel
        /// (148, 1) filled.
        /// </summary>
        [Fact]
        public void CornerRadiiLeaveTheCornerTransparent()
        {
            jLabel label = Plain();
            using (Bitmap square = Paint(label))
                AssertColor(Color.FromArgb(100, 100, 100), square.GetPixel(1, 1));
            label.CornerRadii.TopLeft = 15;
            using (Bitmap rounded = Paint(label))
            {
                Assert.Equal(0, rounded.GetPixel(1, 1).A);
                AssertColor(Color.FromArgb(100, 100, 100), rounded.GetPixel(148, 1));
            }
        }

        /// <summary>
        /// Gloss brightens the top rows but leaves row 40 unchanged. The Top and Left highlights
        /// light only row 0 and column 0, so row 2 and the bottom row stay grey. A border colour
        /// with the default thickness draws nothing at row 0, while a thickness of 2 paints row 1
        /// and leaves row 4 as fill.
        /// </summary>
        [Fact]
        public void GlossHighlightsAndBorderThickness()
        {
            jLabel label = Plain();
            label.Fill.Gloss = true;
            using (Bitmap gloss = Paint(label))
            {
                Assert.True(gloss.GetPixel(75, 3).R > 130);
                AssertColor(Color.FromArgb(100, 100, 100), gloss.GetPixel(75, 40));
            }
            label.Fill.Gloss = false;
            label.Fill.Highlights = Highlight.Top | Highlight.Left;
            using (Bitmap highlights = Paint(label))
            {
                Assert.True(highlights.GetPixel(75, 0).R > 150);
                Assert.True(highlights.GetPixel(0, 25).R > 150);
                AssertColor(Color.FromArgb(100, 100, 100), highlights.GetPixel(75, 2));
                AssertColor(Color.FromArgb(100, 100, 100), highlights.GetPixel(75, 49));
            }
            label.Fill.Highlights = Highlight.None;
            label.Border.Color1 = Color.Lime;
            using (Bitmap none = Paint(label))
                AssertColor(Color.FromArgb(100, 100, 100), none.GetPixel(75, 0));
            label.Border.Thickness = 2;
            using (Bitmap border = Paint(label))
            {
                AssertColor(Color.Lime, border.GetPixel(75, 1));
                AssertColor(Color.FromArgb(100, 100, 100), border.GetPixel(75, 4));
            }
        }

        /// <summary>
        /// The 20-pixel left margin plus the 30-pixel offset start the text at x = 50 or beyond, in
        /// the top half only.
        /// </summary>
        [Fact]
        public void AlignmentMarginAndOffsetPlaceTheText()
        {
            jLabel label = Plain();
            label.Text = "II";
            label.TextAlignment.Horizontal = StringAlignment.Near;
            label.TextAlignment.Vertical = StringAlignment.Near;
            label.TextMargin.Left = 20;
            label.TextOffset = new Size(30, 0);
            using (Bitmap bitmap = Paint(label))
            {
                Assert.Equal(0, WhitePixels(bitmap, new Rectangle(0, 0, 50, 50)));
                Assert.True(WhitePixels(bitmap, new Rectangle(50, 0, 20, 25)) > 0);
                Assert.Equal(0, WhitePixels(bitmap, new Rectangle(50, 25, 100, 25)));
            }
        }

        /// <summary>
        /// Without WordBreak, the 60-pixel-wide label shows one line, so no text reaches below row
        /// 18; with WordBreak the words continue on lower lines. With mnemonics on, "&amp;&amp;"
        /// draws as a single ampersand and a lone "&amp;" draws none, so fewer pixels are white
        /// than when UseMnemonic is false and all three appear.
        /// </summary>
        [Fact]
        public void TextWrapsOnlyForWordBreakAndAmpersandIsAMnemonicOnlyWithUseMnemonic()
        {
            jLabel label = Plain(60, 50);
            label.Text = "WWW WWW WWW WWW";
            label.TextAlignment.Vertical = StringAlignment.Near;
            int oneLine, wrapped;
            using (Bitmap bitmap = Paint(label))
                oneLine = WhitePixels(bitmap, new Rectangle(0, 18, 60, 32));
            label.TextWrap = TextWrap.WordBreak;
            using (Bitmap bitmap = Paint(label))
                wrapped = WhitePixels(bitmap, new Rectangle(0, 18, 60, 32));
            Assert.Equal(0, oneLine);
            Assert.True(wrapped > 0);

            label.Text = "&&&";
            int hidden, shown;
            using (Bitmap bitmap = Paint(label))
                hidden = WhitePixels(bitmap, new Rectangle(0, 0, 60, 50));
            label.UseMnemonic = false;
            using (Bitmap bitmap = Paint(label))
                shown = WhitePixels(bitmap, new Rectangle(0, 0, 60, 50));
            Assert.True(shown > hidden);
        }

        /// <summary>
        /// By default a double click is reported as a second Click. Once DisableDoubleClick is
        /// false, it raises DoubleClick instead, and the click count stays at 1.
        /// </summary>
        [Fact]
        public void QuickSecondTapIsAClickWhileDisableDoubleClickIsSet()
        {
            var label = new jLabel();
            int clicks = 0, doubleClicks = 0;
            label.Click += delegate { clicks++; };
            label.DoubleClick += delegate { doubleClicks++; };
            Raise(label, "OnDoubleClick", System.EventArgs.Empty);
            Assert.Equal(1, clicks);
            label.DisableDoubleClick = false;
            Raise(label, "OnDoubleClick", System.EventArgs.Empty);
            Assert.Equal(1, clicks);
            Assert.Equal(1, doubleClicks);
        }

        /// <summary>
        /// Counts pixels in the area whose three channels all exceed 200. The grey fill and pure
        /// red or blue never qualify.
        /// </summary>
        static int WhitePixels(Bitmap bitmap, Rectangle area)
        {
            int count = 0;
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                {
                    Color c = bitmap.GetPixel(x, y);
                    if (c.R > 200 && c.G > 200 && c.B > 200)
                        count++;
                }
            return count;
        }
    }
}
