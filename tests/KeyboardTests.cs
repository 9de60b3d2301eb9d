/*
 * Tests jTextBox typing and jKeyboard input. Characters are fed through OnKeyPress, and keyboard
 * keys are tapped on a shown form whose text box has focus. The tests check the resulting text,
 * the key events and the focus.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static Elvelio.jControlsCF35.Tests.Helpers;

namespace Elvelio.jControlsCF35.Tests
{
    public class KeyboardTests
    {
        /// <summary>
        /// Sends each character only as a KeyPress, with no KeyDown or KeyUp.
        /// </summary>
        static void Type(jTextBox box, string characters)
        {
            foreach (char c in characters)
                Raise(box, "OnKeyPress", new KeyPressEventArgs(c));
        }

        [Fact]
        public void TextBoxTypesUpToMaxLengthAndHandlesBackEnterAndTab()
        {
            // With MaxLength 6, the first batch gives "abc\n": the tab is dropped and \r becomes
            // \n. Two backspaces leave "ab", and "xyz12" stops at "abxyz1". Two more backspaces
            // and \r give "abxy\n". With AcceptsReturn off, \r adds nothing, so the result is
            // "abxy".
            var box = new jTextBox { MaxLength = 6 };
            Type(box, "ab\tc\r");
            Assert.Equal("abc\n", box.Text);
            Type(box, "\b\bxyz12");
            Assert.Equal("abxyz1", box.Text);
            Type(box, "\b\b\r");
            Assert.Equal("abxy\n", box.Text);
            box.AcceptsReturn = false;
            Type(box, "\b\r");
            Assert.Equal("abxy", box.Text);
        }

        /// <summary>
        /// A shown form with a focused text box and a keyboard.
        /// </summary>
        static jForm Form(out jTextBox box, out jKeyboard keyboard)
        {
            var form = new jForm { ShowTaskBar = true, ShowMouseCursor = true };
            box = new jTextBox();
            keyboard = new jKeyboard { Top = 60 };
            form.Controls.Add(box);
            form.Controls.Add(keyboard);
            // The form must be shown and its messages pumped before Focus can succeed.
            form.Show();
            Application.DoEvents();
            box.Focus();
            return form;
        }

        /// <summary>
        /// The tests expect these taps, across the shift, number and Korean states, to yield
        /// "qW&lt;!1ㄱ". Back removes the space typed just before it, the R key's caption shows the
        /// Korean letter, and the text box keeps focus throughout.
        /// </summary>
        [Fact]
        public void KeyboardTypesIntoTheFocusedTextBoxInEachState()
        {
            jTextBox box;
            jKeyboard keyboard;
            using (Form(out box, out keyboard))
            {
                Tap(keyboard.QButton);
                Tap(keyboard.ShiftButton);
                Tap(keyboard.WButton);
                Tap(keyboard.CommaButton);
                Tap(keyboard.NumButton);
                Tap(keyboard.QButton);
                Tap(keyboard.ShiftButton);
                Tap(keyboard.QButton);
                Tap(keyboard.NumButton);
                Tap(keyboard.KoreanButton);
                Tap(keyboard.RButton);
                Tap(keyboard.SpaceButton);
                Tap(keyboard.BackButton);
                Assert.Equal("qW<!1ㄱ", box.Text);
                Assert.Equal("ㄱ", keyboard.RButton.Text);
                Assert.True(box.Focused);
            }
        }

        /// <summary>
        /// An arrow key sends KeyDown on press and KeyUp on release, both with Keys.Left, and never
        /// a KeyPress.
        /// </summary>
        [Fact]
        public void ArrowKeysSendKeyDownAndKeyUpWithTheirVirtualKeyAndNoCharacter()
        {
            jTextBox box;
            jKeyboard keyboard;
            using (Form(out box, out keyboard))
            {
                var events = new List<string>();
                box.KeyDown += (sender, e) => events.Add("down " + e.KeyCode);
                box.KeyPress += (sender, e) => events.Add("press");
                box.KeyUp += (sender, e) => events.Add("up " + e.KeyCode);
                Press(keyboard.LeftButton);
                Release(keyboard.LeftButton);
                Assert.Equal(new[] { "down Left", "up Left" }, events);
                Assert.Equal(VK.LEFT, keyboard.LeftButton.VirtualKey);
            }
        }

        /// <summary>
        /// Turning Korean off while in the Korean state hides its key and returns R to typing a
        /// plain "r".
        /// </summary>
        [Fact]
        public void DisablingKoreanHidesItsKeyAndLeavesTheKoreanState()
        {
            jTextBox box;
            jKeyboard keyboard;
            using (Form(out box, out keyboard))
            {
                Tap(keyboard.KoreanButton);
                keyboard.EnableKorean = false;
                Assert.False(keyboard.KoreanButton.Visible);
                Tap(keyboard.RButton);
                Assert.Equal("r", box.Text);
            }
        }

        /// <summary>
        /// Only a focused jControl receives keys: the plain TextBox and the unfocused jTextBox both
        /// stay empty.
        /// </summary>
        [Fact]
        public void AFocusedControlThatIsNotAJControlReceivesNothing()
        {
            jTextBox box;
            jKeyboard keyboard;
            using (jForm form = Form(out box, out keyboard))
            {
                var plain = new TextBox { Top = 300 };
                form.Controls.Add(plain);
                plain.Focus();
                Tap(keyboard.AButton);
                Assert.Equal("", plain.Text);
                Assert.Equal("", box.Text);
            }
        }
    }
}
