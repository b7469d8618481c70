using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

// The forms share one display and one settings folder variable, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SpriteDesigner.Tests
{
    // Starts the program's form as Program.Main does, with the local application data folder, where
    // the form keeps its settings file, moved to dataFolder. A test that leaves an unsaved, untitled
    // sprite disposes of the form rather than closing it, since closing would ask for a file name.
    static class TestForm
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static ZXSpriteDesigner Show(string dataFolder)
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataFolder);
            ZXSpriteDesigner form = new ZXSpriteDesigner();
            form.Show();
            return form;
        }

        public static BitmapEditor Editor(ZXSpriteDesigner form)
        {
            return Find<BitmapEditor>(form, "bitmapEditor");
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Control parent, string buttonName)
        {
            Find<Button>(parent, buttonName).PerformClick();
        }
    }
}
