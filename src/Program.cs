/*
 * Starts the Windows Forms message loop on an STA thread and runs the sprite designer form until
 * it closes.
 */
using System;
using System.Windows.Forms;

namespace SpriteDesigner
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ZXSpriteDesigner());
        }
    }
}
