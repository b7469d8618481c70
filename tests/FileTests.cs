/*
 * Checks saving and loading: the sprite file holds the bitmap as 4 bytes per line in line order,
 * reading it back restores the bytes and clears Dirty, and a file of the wrong length is refused.
 * It also checks that the assembler export writes a header comment and one DEFB line per pixel
 * line, and that closing the form saves a changed sprite that already has a file name.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace SpriteDesigner.Tests
{
    public class FileTests
    {
        [Fact]
        public void SavedSpriteLoadsBackTheSame()
        {
            string fileName = Path.Combine(TestForm.NewFolder(), "shape.spr");
            using (ZXSpriteDesigner form = TestForm.Show(TestForm.NewFolder()))
            {
                BitmapEditor editor = TestForm.Editor(form);
                TestForm.Click(form, "buttonBorderTop");
                TestForm.Click(form, "buttonBorderLeft");
                byte[] saved = editor.mBitmapData.BitmapBytes.Cast<byte>().ToArray();
                // Writing names the sprite after the file and clears Dirty, so the title loses its
                // asterisk.
                editor.WriteSpriteFile(fileName);
                Assert.False(editor.Dirty);
                Assert.EndsWith(" - shape.spr", form.Text);
                // Line 0 is all set, and line 1 has only its leftmost pixel.
                Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0x80, 0, 0, 0 }, File.ReadAllBytes(fileName).Take(8));

                TestForm.Click(form, "buttonInvert");
                // Any change after saving brings the asterisk back onto the file name.
                Assert.EndsWith(" - shape.spr*", form.Text);
                Assert.True(editor.ReadSpriteFile(fileName));
                Assert.Equal(saved, editor.mBitmapData.BitmapBytes.Cast<byte>());
                Assert.False(editor.Dirty);
            }
        }

        [Fact]
        public void WrongSizedFileIsRefusedAndLeavesTheSprite()
        {
            string fileName = Path.Combine(TestForm.NewFolder(), "short.spr");
            // 127 bytes is one short of 32 lines of 4 bytes.
            File.WriteAllBytes(fileName, new byte[127]);
            using (ZXSpriteDesigner form = TestForm.Show(TestForm.NewFolder()))
            {
                BitmapEditor editor = TestForm.Editor(form);
                TestForm.Click(form, "buttonFill");
                // ReadSpriteFile returns false and leaves the filled sprite in place and still
                // dirty.
                Assert.False(editor.ReadSpriteFile(fileName));
                Assert.All(editor.mBitmapData.BitmapBytes.Cast<byte>(), b => Assert.Equal(0xFF, b));
                Assert.True(editor.Dirty);
            }
        }

        [Fact]
        public void AssemblerFileHoldsTheSettingsAndADefbLineForEachPixelLine()
        {
            string fileName = Path.Combine(TestForm.NewFolder(), "shape.asm");
            using (ZXSpriteDesigner form = TestForm.Show(TestForm.NewFolder()))
            {
                BitmapEditor editor = TestForm.Editor(form);
                editor.Computer = "ZX Spectrum";
                editor.ROMSelection = "Edition 3";
                TestForm.Click(form, "buttonBorderTop");
                TestForm.Click(form, "buttonBorderRight");
                editor.WriteAssemblerFile(fileName);
            }
            string[] lines = File.ReadAllLines(fileName);
            Assert.Equal(33, lines.Length);
            Assert.StartsWith(";", lines[0]);
            Assert.Contains("ZX Spectrum", lines[0]);
            Assert.Contains("Edition 3", lines[0]);
            Assert.Equal("\tDEFB $FF,$FF,$FF,$FF", lines[1]);
            // The right border sets x = 31, which is bit 0 of byte 3, so each line below the top
            // reads $00,$00,$00,$01.
            Assert.All(lines.Skip(2), line => Assert.Equal("\tDEFB $00,$00,$00,$01", line));
        }

        [Fact]
        public void ClosingWithANamedChangedSpriteWritesIt()
        {
            string fileName = Path.Combine(TestForm.NewFolder(), "shape.spr");
            ZXSpriteDesigner form = TestForm.Show(TestForm.NewFolder());
            BitmapEditor editor = TestForm.Editor(form);
            editor.WriteSpriteFile(fileName);
            TestForm.Click(form, "buttonFill");
            // Close, not Dispose, is used here since the sprite has a file name; the fill is
            // written back to that file on closing.
            form.Close();
            Assert.All(File.ReadAllBytes(fileName), b => Assert.Equal(0xFF, b));
        }
    }
}
