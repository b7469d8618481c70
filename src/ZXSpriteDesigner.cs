/*
 * Main window that hosts the bitmap editor control and keeps its settings between runs. On load it
 * adds the assembly version to the title, passes itself to the editor and reads the settings from
 * an INI file through the kernel32 profile-string functions. The INI file sits in a folder under
 * local application data. On closing it saves the sprite if the editor reports unsaved changes,
 * then writes the same keys back. SetTitle rebuilds the caption from the versioned title captured
 * at load.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Text;
using System.IO;

namespace SpriteDesigner
{
    public partial class ZXSpriteDesigner : Form
    {
        /// <summary>
        /// Joined to the folder from GetUserDataPath to give the full path of the INI file.
        /// </summary>
        private const string SETTINGS_FILE_NAME = "ZX Sprite Designer.ini";
        /// <summary>
        /// Versioned title captured once at load, so SetTitle adds the file name to this base
        /// rather than to an earlier caption.
        /// </summary>
        private string mTitleText;

        //======================================================================
        [DllImport("kernel32.dll")]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        
        /// <summary>
        /// Copies the stored value, or lpDefault when the key or file is missing, into the
        /// StringBuilder, up to nSize characters.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        //======================================================================
        public ZXSpriteDesigner()
        {
            InitializeComponent();
        }

        //======================================================================
        //======================================================================
        private void ZXSpriteDesigner_Load(object sender, EventArgs e)
        {
            // The version is added before the title is captured, so every later caption keeps it.
            this.Text = this.Text + " " + this.AssemblyVersion;
            mTitleText = this.Text;

            bitmapEditor.FormReference(this);

            // Runs after InitializeComponent, so stored values replace designer defaults such as
            // Computer "ZX81".
            LoadIniFile();
        }
        
        //======================================================================
        //======================================================================
        private string AssemblyVersion
        {
            get
            {
                Version version = Assembly.GetExecutingAssembly().GetName().Version;
                return version.Major + "." + version.Minor + "." + version.Build;
            }
        }

        //======================================================================
        //======================================================================
        private void SaveIniFile()
        {
            string userDataPath = this.GetUserDataPath();

            // bool.ToString writes "True" or "False", which bool.Parse in LoadIniFile reads back
            // ignoring case.
            WritePrivateProfileString("Settings", "Inverted", bitmapEditor.Inverted.ToString(), userDataPath + "\\" + SETTINGS_FILE_NAME);
            WritePrivateProfileString("Settings", "Computer", bitmapEditor.Computer, userDataPath + "\\" + SETTINGS_FILE_NAME);
            WritePrivateProfileString("Settings", "ROMSelection", bitmapEditor.ROMSelection, userDataPath + "\\" + SETTINGS_FILE_NAME);
            WritePrivateProfileString("Paths", "SaveAssemblerPath", bitmapEditor.SaveAssemblerPath, userDataPath + "\\" + SETTINGS_FILE_NAME);
            WritePrivateProfileString("Paths", "SaveSpritePath", bitmapEditor.SaveSpritePath, userDataPath + "\\" + SETTINGS_FILE_NAME);
            WritePrivateProfileString("Paths", "LoadSpritePath", bitmapEditor.LoadSpritePath, userDataPath + "\\" + SETTINGS_FILE_NAME);
        }

        //======================================================================
        //======================================================================
        private void LoadIniFile()
        {
            // One 1024-character buffer is reused; each read overwrites its contents before
            // ToString is taken.
            int size = 1024;
            StringBuilder lpReturnedString = new StringBuilder(size);

            string userDataPath = this.GetUserDataPath();

            // Defaults to "false" when the key is absent; text that is not a boolean makes
            // bool.Parse throw FormatException.
            GetPrivateProfileString("Settings", "Inverted", "false", lpReturnedString, size, userDataPath + "\\" + SETTINGS_FILE_NAME);
            bitmapEditor.Inverted = bool.Parse(lpReturnedString.ToString());

            GetPrivateProfileString("Settings", "Computer", "ZX81", lpReturnedString, size, userDataPath + "\\" + SETTINGS_FILE_NAME);
            bitmapEditor.Computer = lpReturnedString.ToString();

            GetPrivateProfileString("Settings", "ROMSelection", "Edition 1 & 2", lpReturnedString, size, userDataPath + "\\" + SETTINGS_FILE_NAME);
            bitmapEditor.ROMSelection = lpReturnedString.ToString();

            // All three paths default to the user data folder when no value is stored.
            GetPrivateProfileString("Paths", "SaveAssemblerPath", userDataPath, lpReturnedString, size, userDataPath + "\\" + SETTINGS_FILE_NAME);
            bitmapEditor.SaveAssemblerPath = lpReturnedString.ToString();

            GetPrivateProfileString("Paths", "SaveSpritePath", userDataPath, lpReturnedString, size, userDataPath + "\\" + SETTINGS_FILE_NAME);
            bitmapEditor.SaveSpritePath = lpReturnedString.ToString();

            GetPrivateProfileString("Paths", "LoadSpritePath", userDataPath, lpReturnedString, size, userDataPath + "\\" + SETTINGS_FILE_NAME);
            bitmapEditor.LoadSpritePath = lpReturnedString.ToString();
        }

        //======================================================================
        //======================================================================
        private string GetUserDataPath()
        {
            // The fixed subfolder under local application data is created when missing, so the INI
            // file always has a folder to go in.
            string path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            path = Path.Combine(path, "Example Software\\ZX Sprite Designer");

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            return path;
        }

        //======================================================================
        //======================================================================
        private void ZXSpriteDesigner_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An unsaved sprite is saved before the settings are written; closing always goes
            // ahead because e.Cancel is never set.
            if (bitmapEditor.Dirty)
            {
                bitmapEditor.SaveSprite();
            }

            this.SaveIniFile();
        }

        //======================================================================
        //======================================================================
        private void ZXSpriteDesigner_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main form ends the application's message loop.
            System.Windows.Forms.Application.Exit();
        }

        //======================================================================
        //======================================================================
        public void SetTitle(string fileName, bool dirty)
        {
            // The trailing asterisk marks unsaved changes, for example "ZX Sprite Designer -
            // ship*" when dirty and "ZX Sprite Designer - ship" when saved.
            if (dirty)
            {
                this.Text = mTitleText + " - " + fileName + "*";
            }
            else
            {
                this.Text = mTitleText + " - " + fileName;
            }
        }
    }
}
