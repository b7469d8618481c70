/*
 * Drives the editor through the form's buttons and its mouse handler and checks the raw sprite
 * bytes, which BitmapBytes holds as a two-dimensional array indexed by line and byte; Cast
 * flattens it so a whole sprite can be compared or counted at once.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SpriteDesigner.Tests
{
    public class EditorTests
    {
        private static void AssertAllBytes(BitmapEditor editor, byte expected)
        {
            // Every byte of the sprite must equal expected; 0xFF means all 32 by 32 pixels are
            // set.
            Assert.All(editor.mBitmapData.BitmapBytes.Cast<byte>(), b => Assert.Equal(expected, b));
        }

        [Fact]
        public void FillButtonFillsWithTheForegroundOfInverted()
        {
            using (ZXSpriteDesigner form = TestForm.Show(TestForm.NewFolder()))
            {
                BitmapEditor editor = TestForm.Editor(form);
                TestForm.Click(form, "buttonFill");
                AssertAllBytes(editor, 0xFF);
                Assert.True(editor.Dirty);
                Assert.EndsWith(" - Untitled*", form.Text);

                // Inverting swaps which value the fill writes, so the same button now clears every
                // byte to 0x00.
                editor.Inverted = true;
                TestForm.Click(form, "buttonFill");
                AssertAllBytes(editor, 0x00);
            }
        }

        [Fact]
        public void MouseButtonsDrawForegroundAndBackgroundInTheCellUnderThem()
        {
            using (ZXSpriteDesigner form = TestForm.Show(TestForm.NewFolder()))
            {
                BitmapEditor editor = TestForm.Editor(form);
                // OnMouseDown is protected on Control, so the test reaches it by reflection to
                // simulate a press without a real mouse.
                MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
                // The cell of line 2 and pixel 9 (byte 1, bit 6); the grid starts 8 screen pixels
                // in, with 12 to a cell.
                MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 8 + 12 * 9 + 5, 8 + 12 * 2 + 5, 0);
                onMouseDown.Invoke(editor, new object[] { left });
                // Bit 6 of byte 1 is 0x40; the count that follows shows that no other byte was
                // touched.
                Assert.Equal(0x40, editor.mBitmapData.BitmapBytes[2, 1]);
                Assert.Equal(1, editor.mBitmapData.BitmapBytes.Cast<byte>().Count(b => b != 0));

                // The right button draws the background, so pressing it on the same cell clears
                // the one set pixel.
                onMouseDown.Invoke(editor, new object[] { new MouseEventArgs(MouseButtons.Right, 1, left.X, left.Y, 0) });
                AssertAllBytes(editor, 0x00);
            }
        }

        [Fact]
        public void PasteIsDisabledUntilCopyAndBringsBackTheCopiedSprite()
        {
            using (ZXSpriteDesigner form = TestForm.Show(TestForm.NewFolder()))
            {
                BitmapEditor editor = TestForm.Editor(form);
                Assert.False(TestForm.Find<Button>(form, "buttonPaste").Enabled);
                TestForm.Click(form, "buttonBorderLeft");
                TestForm.Click(form, "buttonCopy");
                Assert.True(TestForm.Find<Button>(form, "buttonPaste").Enabled);
                byte[] copied = editor.mBitmapData.BitmapBytes.Cast<byte>().ToArray();

                // Inverting changes the sprite, so the paste has something to restore.
                TestForm.Click(form, "buttonInvert");
                TestForm.Click(form, "buttonPaste");
                Assert.Equal(copied, editor.mBitmapData.BitmapBytes.Cast<byte>());
            }
        }
    }
}
