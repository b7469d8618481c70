/*
 * Checks that the inverted flag and the computer and ROM choices, kept in the settings file under
 * the data folder, carry over from one form to the next, and what the editor starts with when no
 * settings file exists.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SpriteDesigner.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsSurviveCloseAndNewStart()
        {
            string folder = TestForm.NewFolder();
            ZXSpriteDesigner form = TestForm.Show(folder);
            TestForm.Find<CheckBox>(form, "checkBoxInverted").Checked = true;
            TestForm.Find<ComboBox>(form, "comboBoxComputer").SelectedItem = "ZX Spectrum";
            TestForm.Find<ComboBox>(form, "comboBoxROM").SelectedItem = "Edition 3";
            // Closing stores the settings; the next form is started on the same folder so it reads
            // them back.
            form.Close();

            form = TestForm.Show(folder);
            BitmapEditor editor = TestForm.Editor(form);
            Assert.True(editor.Inverted);
            Assert.Equal("ZX Spectrum", editor.Computer);
            Assert.Equal("Edition 3", editor.ROMSelection);
            form.Close();
        }

        [Fact]
        public void MissingSettingsFileGivesDefaults()
        {
            string folder = TestForm.NewFolder();
            ZXSpriteDesigner form = TestForm.Show(folder);
            BitmapEditor editor = TestForm.Editor(form);
            string settingsFolder = Path.Combine(folder, "Example Software\\ZX Sprite Designer");
            Assert.False(editor.Inverted);
            Assert.Equal("ZX81", editor.Computer);
            Assert.Equal("Edition 1 & 2", editor.ROMSelection);
            // All three file paths default to the settings folder itself.
            Assert.Equal(settingsFolder, editor.SaveAssemblerPath);
            Assert.Equal(settingsFolder, editor.SaveSpritePath);
            Assert.Equal(settingsFolder, editor.LoadSpritePath);
            form.Close();
        }
    }
}
