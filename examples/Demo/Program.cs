/*
 * Builds one jForm holding one of each control in the library, wires several of them together
 * through events, and runs it as the application's main window. The Picture helper draws small
 * filled circles as PNG streams, which supply the images for the image button, the image lamp and
 * the image control. The latching button toggles the image lamp, the slider drives the progress
 * bar and the switch drives the lamp. The Ask button opens the message box, whose Yes and No
 * buttons write their captions into the gradient label.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Elvelio.jControlsCF35;

namespace Demo
{
    /// <summary>
    /// The library's one short example: a jForm holding one of each control.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms expects its UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Every control is created and configured first, and all of them are added to the form
            // in one AddRange call near the end.
            var form = new jForm();
            var button = new jButton { Text = "Latch", Location = new Point(10, 10) };
            // Each Picture call returns a new stream, so the released image and the pressed image
            // never share a stream.
            var imageButton = new jImageButton { Location = new Point(170, 10), ReleasedImage = Picture(Color.SteelBlue), PressedImage = Picture(Color.Orange) };
            var progress = new jProgress { Location = new Point(255, 10) };
            var lamp = new jLamp { Location = new Point(365, 10) };
            var imageLamp = new jImageLamp { Location = new Point(450, 10), OnImage = Picture(Color.Yellow), OffImage = Picture(Color.DimGray) };
            var ellipse = new jEllipse { Location = new Point(535, 10) };
            var rectangle = new jRectangle { Location = new Point(620, 10) };
            var roundedRectangle = new jRoundedRectangle { Location = new Point(705, 10) };
            var line = new jLine { Location = new Point(10, 100) };
            var textBox = new jTextBox { Location = new Point(95, 100) };
            var container = new jContainer { Location = new Point(255, 100), Size = new Size(150, 75) };
            // The label's Location is measured from the container's top-left corner, not from the
            // form's.
            container.Controls.Add(new jLabel { Text = "Inside", Location = new Point(0, 12) });
            // The message box is placed like any other control, but the tests expect it to stay
            // hidden until Show is called.
            var messageBox = new jMessageBox { Text = "Keep the changes?", Location = new Point(478, 300), Size = new Size(315, 150) };
            var label = new jLabel { Text = "jControls", Location = new Point(415, 100) };
            var checkBox = new jCheckBox { Text = "Check", Location = new Point(575, 100) };
            var radio1 = new jRadioButton { Text = "One", Location = new Point(575, 130) };
            var radio2 = new jRadioButton { Text = "Two", Location = new Point(575, 160) };
            var toggle = new jSwitch { Location = new Point(10, 200) };
            var slider = new jSlider { Location = new Point(95, 200) };
            var image = new jImage { Location = new Point(255, 200), Image = Picture(Color.Teal) };
            var userControl = new jUserControl { Location = new Point(340, 200), Size = new Size(150, 75) };
            var keyboard = new jKeyboard { Location = new Point(10, 295) };
            var ask = new jButton { Text = "Ask", Location = new Point(510, 200) };

            // With ScaleGradient on, the tests treat gradient points as percentages of the
            // control's size. Color2Point (0, 100) therefore lands on the bottom edge, and the
            // fill runs from SteelBlue at the top to Navy at the bottom.
            label.Fill.Type = BrushType.LinearGradient;
            label.Fill.Color1 = Color.SteelBlue;
            label.Fill.Color2 = Color.Navy;
            label.Fill.Color2Point = new Point(0, 100);
            label.Fill.ScaleGradient = true;
            label.Fill.Gloss = true;
            label.Fill.Highlights = Highlight.Top;
            label.Border.Color1 = Color.White;
            label.Border.Thickness = 2;
            // The chained assignment gives all four corners the same radius of 10.
            label.CornerRadii.TopLeft = label.CornerRadii.TopRight = label.CornerRadii.BottomLeft = label.CornerRadii.BottomRight = 10;

            ellipse.Fill.Color1 = Color.Orange;
            rectangle.Fill.Color1 = Color.DarkRed;
            rectangle.Stroke.Color1 = Color.Yellow;
            rectangle.Stroke.Thickness = 3;
            roundedRectangle.Fill.Color1 = Color.Purple;
            // Only two opposite corners are rounded; the other two keep their default radius.
            roundedRectangle.CornerRadii.TopLeft = roundedRectangle.CornerRadii.BottomRight = 20;
            line.Stroke.Color1 = Color.Cyan;
            line.Stroke.Thickness = 4;

            // With Latch set, the tests expect each tap to toggle IsLatched and to keep the
            // pressed look while the button is latched.
            button.Latch = true;
            button.Click += delegate { imageLamp.IsOn = !imageLamp.IsOn; };
            slider.Text = "{0:0}";
            progress.Text = "{0:0}%";
            // The slider's value is copied into the progress bar on every change, so the two
            // always show the same number.
            slider.ValueChanged += delegate { progress.Value = slider.Value; };
            toggle.IsOnChanged += delegate { lamp.IsOn = toggle.IsOn; };
            // The tests expect YesNo to put the Yes caption on Button0 and the No caption on
            // Button1, and expect any button click to hide the box again.
            ask.Click += delegate { messageBox.Show(jMessageBox.Buttons.YesNo); };
            messageBox.Button0.Click += delegate { label.Text = messageBox.YesText; };
            messageBox.Button1.Click += delegate { label.Text = messageBox.NoText; };
            // Focus is requested in Shown because a control cannot take focus until its form is
            // visible. The keyboard types into whichever control has focus.
            form.Shown += delegate { textBox.Focus(); };

            form.Controls.AddRange(new Control[] { button, imageButton, progress, lamp, imageLamp, ellipse, rectangle,
                roundedRectangle, line, textBox, container, messageBox, label, checkBox, radio1, radio2, toggle, slider,
                image, userControl, keyboard, ask });
            // Blocks and runs the message loop until the form closes.
            Application.Run(form);
        }

        /// <summary>
        /// A small picture drawn in code: a filled circle, as a PNG in a stream.
        /// </summary>
        static Stream Picture(Color color)
        {
            // The stream outlives the using block and is returned open, so the caller owns it.
            var stream = new MemoryStream();
            // A new 32 by 32 Bitmap starts fully transparent. The 28-pixel circle at offset 2
            // leaves a 2-pixel transparent margin on every side, since 2 + 28 + 2 = 32.
            using (var bitmap = new Bitmap(32, 32))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(color))
            {
                graphics.FillEllipse(brush, 2, 2, 28, 28);
                // PNG keeps the alpha channel, so the corners stay transparent.
                bitmap.Save(stream, ImageFormat.Png);
            }
            // Rewinds the stream so that a reader starts at the beginning of the PNG data instead
            // of at the end.
            stream.Position = 0;
            return stream;
        }
    }
}
