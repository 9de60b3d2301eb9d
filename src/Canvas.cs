namespace Elvelio.jControlsCF35
{
    // ========================================================================
    // Using directives
    // ========================================================================
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Text;
    using System.IO;
    using System.Runtime.InteropServices;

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

        /// <summary>
        /// The seed of the noise, so that a noisy brush paints the same pixels every time.
        /// </summary>
        private const int NOISE_SEED = 1;

        private static readonly LineCap[] Caps = { LineCap.Flat, LineCap.Square, LineCap.Round };

        /// <summary>
        /// Sets the quality every control paints with: smooth edges, pixel (x, y) covering the square
        /// from (x, y) to (x + 1, y + 1).
        /// </summary>
        public void Prepare(Graphics graphics)
        {
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.PixelOffsetMode = PixelOffsetMode.Half;
        }

        /// <summary>
        /// The outline of a widget: Round is a capsule whose radius is half the shorter side (a circle
        /// when square); Rectangle rounds each corner by its radius (0 is square).
        /// </summary>
        public GraphicsPath Outline(WidgetShape shape, RectangleF bounds, CornerRadii radii)
        {
            if (shape == WidgetShape.Round)
            {
                float radius = Math.Min(bounds.Width, bounds.Height) / 2;
                return RoundedRectangle(bounds, radius, radius, radius, radius);
            }
            return RoundedRectangle(bounds, radii.TopLeft, radii.TopRight, radii.BottomRight, radii.BottomLeft);
        }

        public GraphicsPath Ellipse(RectangleF bounds)
        {
            var path = new GraphicsPath();
            path.AddEllipse(bounds);
            return path;
        }

        /// <summary>
        /// The bounds shrunk by half a stroke's thickness on each side, so that a stroke drawn on the
        /// outline stays inside them.
        /// </summary>
        public RectangleF Inset(RectangleF bounds, float thickness)
        {
            float half = Math.Max(0, thickness) / 2;
            return RectangleF.FromLTRB(bounds.Left + half, bounds.Top + half, bounds.Right - half, bounds.Bottom - half);
        }

        private static GraphicsPath RoundedRectangle(RectangleF r, float topLeft, float topRight, float bottomRight, float bottomLeft)
        {
            float most = Math.Min(r.Width, r.Height) / 2;
            topLeft = Math.Min(topLeft, most);
            topRight = Math.Min(topRight, most);
            bottomRight = Math.Min(bottomRight, most);
            bottomLeft = Math.Min(bottomLeft, most);
            var path = new GraphicsPath();
            Corner(path, r.Left, r.Top, topLeft, 180);
            Corner(path, r.Right - 2 * topRight, r.Top, topRight, 270);
            Corner(path, r.Right - 2 * bottomRight, r.Bottom - 2 * bottomRight, bottomRight, 0);
            Corner(path, r.Left, r.Bottom - 2 * bottomLeft, bottomLeft, 90);
            path.CloseFigure();
            return path;
        }

        private static void Corner(GraphicsPath path, float x, float y, float radius, float startAngle)
        {
            if (radius > 0)
                path.AddArc(x, y, 2 * radius, 2 * radius, startAngle, 90);
            else
                path.AddLine(x, y, x, y);
        }

        /// <summary>
        /// The brush of a fill; its gradient points are pixels from the top-left of the bounds, or
        /// percent of their width and height when ScaleGradient is set.
        /// </summary>
        public Brush CreateBrush(Fill fill, Rectangle bounds)
        {
            return CreateBrush(fill.Type, fill.Color1, fill.Color1Point, fill.Color2, fill.Color2Point, fill.ScaleGradient, fill.Noise, bounds);
        }

        public Brush CreateBrush(Stroke stroke, Rectangle bounds)
        {
            return CreateBrush(stroke.Type, stroke.Color1, stroke.Color1Point, stroke.Color2, stroke.Color2Point, stroke.ScaleGradient, stroke.Noise, bounds);
        }

        private static Brush CreateBrush(BrushType type, Color color1, Point point1, Color color2, Point point2, bool scale, byte noise, Rectangle bounds)
        {
            PointF start = GradientPoint(point1, scale, bounds);
            PointF end = GradientPoint(point2, scale, bounds);
            Brush brush;
            if (type == BrushType.LinearGradient && start != end)
                brush = new LinearGradientBrush(start, end, color1, color2) { WrapMode = WrapMode.TileFlipXY };
            else
                brush = new SolidBrush(color1);
            return noise > 0 ? AddNoise(brush, noise, bounds) : brush;
        }

        private static PointF GradientPoint(Point point, bool scale, Rectangle bounds)
        {
            if (scale)
                return new PointF(bounds.X + point.X * bounds.Width / 100f, bounds.Y + point.Y * bounds.Height / 100f);
            return new PointF(bounds.X + point.X, bounds.Y + point.Y);
        }

        /// <summary>
        /// Paints the brush over the bounds and shifts each pixel's red, green and blue by one random
        /// value in -noise/2..noise/2, clamped; returns a texture of the result and disposes the brush.
        /// </summary>
        private static Brush AddNoise(Brush brush, byte noise, Rectangle bounds)
        {
            using (brush)
            using (var bitmap = new Bitmap(Math.Max(1, bounds.Width), Math.Max(1, bounds.Height), PixelFormat.Format32bppArgb))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.TranslateTransform(-bounds.X, -bounds.Y);
                    graphics.FillRectangle(brush, bounds);
                }
                BitmapData data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                var pixels = new byte[data.Stride * bitmap.Height];
                Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
                var random = new Random(NOISE_SEED);
                for (int i = 0; i < pixels.Length; i += 4)
                {
                    int shift = random.Next(-noise / 2, noise / 2 + 1);
                    for (int channel = 0; channel < 3; channel++)
                        pixels[i + channel] = (byte)Math.Max(0, Math.Min(255, pixels[i + channel] + shift));
                }
                Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
                bitmap.UnlockBits(data);
                var texture = new TextureBrush(bitmap);
                texture.TranslateTransform(bounds.X, bounds.Y);
                return texture;
            }
        }

        public void FillPath(Graphics graphics, GraphicsPath path, Fill fill, Rectangle bounds)
        {
            using (Brush brush = CreateBrush(fill, bounds))
                graphics.FillPath(brush, path);
        }

        /// <summary>
        /// Draws the stroke along the path with its Thickness (0 draws nothing); a LineStroke's Cap
        /// sets both ends.
        /// </summary>
        public void DrawStroke(Graphics graphics, GraphicsPath path, Stroke stroke, Rectangle bounds)
        {
            if (stroke.Thickness <= 0)
                return;
            using (Brush brush = CreateBrush(stroke, bounds))
            using (var pen = new Pen(brush, stroke.Thickness))
            {
                var line = stroke as LineStroke;
                if (line != null)
                    pen.SetLineCap(Caps[(int)line.Cap], Caps[(int)line.Cap], DashCap.Flat);
                graphics.DrawPath(pen, path);
            }
        }

        public void PaintWidget(Graphics graphics, Rectangle bounds, WidgetShape shape, CornerRadii radii, WidgetAppearance appearance)
        {
            PaintWidget(graphics, bounds, shape, radii, appearance.Fill, appearance.Border);
        }

        /// <summary>
        /// Paints a widget in its outline: the fill, its gloss and highlights, then the border and its
        /// highlights.
        /// </summary>
        public void PaintWidget(Graphics graphics, Rectangle bounds, WidgetShape shape, CornerRadii radii, WidgetFill fill, Border border)
        {
            using (GraphicsPath path = Outline(shape, Inset(bounds, border.Thickness), radii))
            {
                FillPath(graphics, path, fill, bounds);
                RectangleF inside = Inset(path.GetBounds(), border.Thickness);
                Clip(graphics, path, delegate
                {
                    if (fill.Gloss && inside.Height >= 2)
                    {
                        var upper = new RectangleF(inside.X, inside.Y, inside.Width, inside.Height / 2);
                        using (var gloss = new LinearGradientBrush(new PointF(0, upper.Top - 1), new PointF(0, upper.Bottom), Color.FromArgb(102, Color.White), Color.FromArgb(0, Color.White)))
                            graphics.FillRectangle(gloss, upper);
                    }
                    DrawHighlights(graphics, fill.Highlights, inside);
                });
                DrawStroke(graphics, path, border, bounds);
                Clip(graphics, path, delegate { DrawHighlights(graphics, border.Highlights, inside); });
            }
        }

        /// <summary>
        /// A 1 pixel half-transparent white line just inside each chosen edge.
        /// </summary>
        private static void DrawHighlights(Graphics graphics, Highlight edges, RectangleF r)
        {
            using (var brush = new SolidBrush(Color.FromArgb(128, Color.White)))
            {
                if ((edges & Highlight.Top) != 0)
                    graphics.FillRectangle(brush, r.Left, r.Top, r.Width, 1);
                if ((edges & Highlight.Bottom) != 0)
                    graphics.FillRectangle(brush, r.Left, r.Bottom - 1, r.Width, 1);
                if ((edges & Highlight.Left) != 0)
                    graphics.FillRectangle(brush, r.Left, r.Top, 1, r.Height);
                if ((edges & Highlight.Right) != 0)
                    graphics.FillRectangle(brush, r.Right - 1, r.Top, 1, r.Height);
            }
        }

        /// <summary>
        /// Runs the drawing with the clip narrowed to the path, then restores the clip.
        /// </summary>
        public void Clip(Graphics graphics, GraphicsPath path, Action draw)
        {
            using (Region saved = graphics.Clip)
            {
                graphics.SetClip(path, CombineMode.Intersect);
                draw();
                graphics.Clip = saved;
            }
        }

        public void Clip(Graphics graphics, Rectangle area, Action draw)
        {
            using (var path = new GraphicsPath())
            {
                path.AddRectangle(area);
                Clip(graphics, path, draw);
            }
        }

        /// <summary>
        /// Draws text inside the area shrunk by the margin and moved by the offset, aligned, wrapped
        /// only for WordBreak, with '&amp;' a mnemonic prefix only when useMnemonic is set.
        /// </summary>
        public void DrawText(Graphics graphics, string text, Rectangle area, Font font, Color color, Alignment alignment, Margin margin, Size offset, TextWrap wrap, bool useMnemonic)
        {
            if (string.IsNullOrEmpty(text) || color.A == 0)
                return;
            var bounds = new Rectangle(area.Left + margin.Left + offset.Width, area.Top + margin.Top + offset.Height,
                area.Width - margin.Left - margin.Right, area.Height - margin.Top - margin.Bottom);
            using (var format = new StringFormat())
            using (var brush = new SolidBrush(color))
            {
                format.Alignment = alignment.Horizontal;
                format.LineAlignment = alignment.Vertical;
                if (wrap == TextWrap.None)
                    format.FormatFlags |= StringFormatFlags.NoWrap;
                format.HotkeyPrefix = useMnemonic ? HotkeyPrefix.Show : HotkeyPrefix.None;
                graphics.DrawString(text, font, brush, bounds, format);
            }
        }

        /// <summary>
        /// Draws the image stretched over the area; a null image draws nothing.
        /// </summary>
        public void DrawImage(Graphics graphics, Image image, Rectangle area)
        {
            if (image != null)
                graphics.DrawImage(image, area);
        }

        /// <summary>
        /// Reads a bitmap from the stream, from its start, into memory of its own; null gives null.
        /// </summary>
        public Bitmap ReadBitmap(Stream stream)
        {
            if (stream == null)
                return null;
            if (stream.CanSeek)
                stream.Position = 0;
            using (Image image = Image.FromStream(stream))
                return new Bitmap(image);
        }

        /// <summary>
        /// A tick drawn in the box.
        /// </summary>
        public void DrawCheck(Graphics graphics, Rectangle box, Color color)
        {
            using (var pen = new Pen(color, Math.Max(2f, box.Width / 8f)))
            {
                pen.StartCap = pen.EndCap = LineCap.Round;
                pen.LineJoin = LineJoin.Round;
                graphics.DrawLines(pen, new[]
                {
                    new PointF(box.Left + box.Width * 0.25f, box.Top + box.Height * 0.5f),
                    new PointF(box.Left + box.Width * 0.45f, box.Top + box.Height * 0.7f),
                    new PointF(box.Left + box.Width * 0.75f, box.Top + box.Height * 0.3f),
                });
            }
        }

        /// <summary>
        /// Splits the bounds into a square box of the given size, centred vertically at the left or
        /// right, and the area beside it for text.
        /// </summary>
        public void SideBySide(Rectangle bounds, float size, RelativePosition position, out Rectangle box, out Rectangle text)
        {
            int side = (int)Math.Min(size, Math.Min(bounds.Width, bounds.Height));
            int gap = 4;
            if (position == RelativePosition.Left)
            {
                box = new Rectangle(bounds.Left, bounds.Top + (bounds.Height - side) / 2, side, side);
                text = Rectangle.FromLTRB(box.Right + gap, bounds.Top, bounds.Right, bounds.Bottom);
            }
            else
            {
                box = new Rectangle(bounds.Right - side, bounds.Top + (bounds.Height - side) / 2, side, side);
                text = Rectangle.FromLTRB(bounds.Left, bounds.Top, box.Left - gap, bounds.Bottom);
            }
        }
    }
}
