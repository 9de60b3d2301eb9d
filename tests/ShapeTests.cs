/*
 * Checks how each shape control paints by rendering it to a bitmap through the shared Paint helper
 * and sampling single pixels. Pixels with zero alpha mark areas the shape leaves unpainted, and
 * AssertColor compares painted pixels against the expected fill or stroke colour. The line tests
 * also count covered pixels to compare stroke caps, and TwoColours builds the PNG stream that the
 * image test feeds to jImage.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;
using static Elvelio.jControlsCF35.Tests.Helpers;

namespace Elvelio.jControlsCF35.Tests
{
    public class ShapeTests
    {
        [Fact]
        public void EllipseFillsInsideAndLeavesCornersTransparent()
        {
            var ellipse = new jEllipse();
            ellipse.Fill.Color1 = Color.Orange;
            // Each painted bitmap is disposed by its using block. Zero alpha at (5,5) and (70,70)
            // shows that the corners outside the ellipse's curve stay unpainted.
            using (Bitmap bitmap = Paint(ellipse))
            {
                AssertColor(Color.Orange, bitmap.GetPixel(37, 37));
                Assert.Equal(0, bitmap.GetPixel(5, 5).A);
                Assert.Equal(0, bitmap.GetPixel(70, 70).A);
            }
        }

        [Fact]
        public void RectangleDrawsItsStrokeOnTheEdgeAndItsFillInside()
        {
            var rectangle = new jRectangle();
            rectangle.Fill.Color1 = Color.DarkRed;
            rectangle.Stroke.Color1 = Color.Yellow;
            rectangle.Stroke.Thickness = 4;
            using (Bitmap bitmap = Paint(rectangle))
            {
                // A stroke 4 pixels thick covers the pixels two in from the top and left edges,
                // while the centre still shows the fill.
                AssertColor(Color.Yellow, bitmap.GetPixel(37, 2));
                AssertColor(Color.Yellow, bitmap.GetPixel(2, 37));
                AssertColor(Color.DarkRed, bitmap.GetPixel(37, 37));
            }
            // With thickness 0 no stroke is drawn, so the fill reaches row 1, which the 4-pixel
            // stroke covered before.
            rectangle.Stroke.Thickness = 0;
            using (Bitmap bitmap = Paint(rectangle))
                AssertColor(Color.DarkRed, bitmap.GetPixel(37, 1));
        }

        [Fact]
        public void RoundedRectangleRoundsTheCornersItsRadiiName()
        {
            var shape = new jRoundedRectangle();
            shape.Fill.Color1 = Color.Purple;
            // Only the top-left radius is set, so (3,3) falls outside the curve while the
            // top-right corner at (71,3) stays square and filled.
            shape.CornerRadii.TopLeft = 20;
            using (Bitmap bitmap = Paint(shape))
            {
                Assert.Equal(0, bitmap.GetPixel(3, 3).A);
                AssertColor(Color.Purple, bitmap.GetPixel(71, 3));
                AssertColor(Color.Purple, bitmap.GetPixel(37, 37));
            }
        }

        [Fact]
        public void LineRunsAlongTheDiagonalItsOrientationNames()
        {
            var line = new jLine();
            line.Stroke.Color1 = Color.Cyan;
            line.Stroke.Thickness = 3;
            using (Bitmap bitmap = Paint(line))
            {
                // The tolerance of 60 allows for anti-aliased edges of the 3-pixel line. By
                // default the line passes (20,20) and misses (20,55), and Increasing swaps these
                // two.
                AssertColor(Color.Cyan, bitmap.GetPixel(20, 20), 60);
                Assert.Equal(0, bitmap.GetPixel(20, 55).A);
            }
            line.Orientation = LineOrientation.Increasing;
            using (Bitmap bitmap = Paint(line))
            {
                AssertColor(Color.Cyan, bitmap.GetPixel(20, 55), 60);
                Assert.Equal(0, bitmap.GetPixel(20, 20).A);
            }
        }

        [Fact]
        public void LineCapAndStrokeSetThroughEitherProperty()
        {
            var line = new jLine { Size = new Size(60, 20) };
            var stroke = new LineStroke { Color1 = Color.Cyan, Thickness = 10, Cap = StrokeCap.Flat };
            ((jShape)line).Stroke = stroke;
            Assert.Same(stroke, line.Stroke);
            int flat = Covered(line);
            // Changing Cap on the stroke already assigned alters the next paint, so the control
            // keeps that stroke object rather than a copy. Round caps reach past the line's ends,
            // so more pixels are covered than with flat caps.
            stroke.Cap = StrokeCap.Round;
            Assert.True(Covered(line) > flat);
            var other = new LineStroke { Color1 = Color.Red, Thickness = 10 };
            line.Stroke = other;
            Assert.Same(other, ((jShape)line).Stroke);
            using (Bitmap bitmap = Paint(line))
                AssertColor(Color.Red, bitmap.GetPixel(30, 10), 60);
        }

        /// <summary>
        /// Counts every pixel with any alpha, which measures how much area the line paints.
        /// </summary>
        static int Covered(jLine line)
        {
            int count = 0;
            using (Bitmap bitmap = Paint(line))
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).A > 0)
                            count++;
            return count;
        }

        [Fact]
        public void ImageDrawsTheBitmapReadFromItsStreamStretched()
        {
            var image = new jImage { Size = new Size(40, 20) };
            Stream stream = TwoColours(Color.Red, Color.Blue);
            image.Image = stream;
            Assert.Same(stream, image.Image);
            // The 20 x 10 source is stretched to 40 x 20, so x=10 lies in the red left half and
            // x=30 in the blue right half.
            using (Bitmap bitmap = Paint(image))
            {
                AssertColor(Color.Red, bitmap.GetPixel(10, 10));
                AssertColor(Color.Blue, bitmap.GetPixel(30, 10));
            }
            // With no image set, nothing is drawn.
            image.Image = null;
            using (Bitmap bitmap = Paint(image))
                Assert.Equal(0, bitmap.GetPixel(5, 10).A);
        }

        /// <summary>
        /// A 20 x 10 PNG, left half one colour and right half the other, in a stream.
        /// </summary>
        public static Stream TwoColours(Color left, Color right)
        {
            // The stream is not disposed here, because the caller assigns it to the image and
            // checks that the same instance comes back.
            var stream = new MemoryStream();
            using (var bitmap = new Bitmap(20, 10))
            {
                for (int x = 0; x < 20; x++)
                    for (int y = 0; y < 10; y++)
                        bitmap.SetPixel(x, y, x < 10 ? left : right);
                bitmap.Save(stream, ImageFormat.Png);
            }
            return stream;
        }
    }
}
