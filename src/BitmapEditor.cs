/*
 * Edits a sprite held in a BitmapData: it draws the bits as a grid of enlarged cells, paints
 * single pixels under the mouse, transforms the whole bitmap from the buttons, keeps one copied
 * bitmap for pasting, and saves or loads the raw bytes or writes them as assembler DEFB lines.
 * Edits go through BitmapChanged, which marks the sprite dirty, repaints and refreshes the owning
 * form's title. New, Save and Load go through SetFile, which records the file name and clears the
 * dirty flag. The Inverted box swaps the bit states used for drawing, filling, borders and
 * scrolling, but not the display.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SpriteDesigner
{
    public partial class BitmapEditor : UserControl
    {
        // The grid of 32 x 32 cells starts this far from the top left corner, and each cell is this
        // many screen pixels square, a one pixel gap included.
        private const int GRID_OFFSET = 8;
        private const int CELL_SIZE = 12;
        /// <summary>
        /// The raw sprite file has one byte per column on each line, with no header, so its length
        /// alone tells a sprite file from any other in ReadSpriteFile.
        /// </summary>
        private const int SPRITE_FILE_LENGTH = BitmapData.numberLines * BitmapData.numberColumns;
        private const string SPRITE_FILE_FILTER = "Sprite files (*.spr)|*.spr";
        private const string ASSEMBLER_FILE_FILTER = "Assembler files (*.asm)|*.asm";

        /// <summary>
        /// Internal, and replaced by a new object on Paste, so code outside this class should read
        /// it afresh rather than keep a reference across a paste.
        /// </summary>
        internal BitmapData mBitmapData = new BitmapData();
        /// <summary>
        /// Null until the first Copy; the Paste button starts disabled and is only enabled by Copy,
        /// so Paste never reads it while it is null.
        /// </summary>
        private BitmapData mCopiedBitmapData;
        /// <summary>
        /// The form whose title shows the file name and dirty state; while it is null, UpdateTitle
        /// does nothing.
        /// </summary>
        private ZXSpriteDesigner mFormReference;
        // The file the sprite was last saved to or loaded from; null for a new sprite.
        private string mFileName;

        //======================================================================
        public BitmapEditor()
        {
            InitializeComponent();
        }

        //======================================================================
        //======================================================================
        public string Computer
        {
            get
            {
                // With the drop-down list style this is the selected item's text, which goes into
                // the header line of the assembler file.
                return comboBoxComputer.Text;
            }
            set
            {
                comboBoxComputer.Text = value;
            }
        }

        //======================================================================
        public string ROMSelection
        {
            get
            {
                // Also written into the assembler file's header line, after the computer name.
                return comboBoxROM.Text;
            }
            set
            {
                comboBoxROM.Text = value;
            }
        }

        //======================================================================
        public bool Inverted
        {
            get
            {
                // Read on each use by ForegroundColour and BackgroundColour, so ticking the box
                // affects the next stroke or button at once.
                return checkBoxInverted.Checked;
            }
            set
            {
                checkBoxInverted.Checked = value;
            }
        }

        //======================================================================
        // The folders that the file dialogs open in. Each becomes the folder of the file last
        // chosen in its dialog.
        public string SaveAssemblerPath { get; set; }
        public string SaveSpritePath { get; set; }
        public string LoadSpritePath { get; set; }

        //======================================================================
        // True when the sprite has changed since it was last saved, loaded or started anew.
        public bool Dirty { get; private set; }

        //======================================================================
        public void FormReference(ZXSpriteDesigner form)
        {
            // Call this before editing begins if the title is to follow the sprite, since
            // UpdateTitle skips the title while no form is set.
            mFormReference = form;
        }

        //======================================================================
        //======================================================================
        // Not inverted, the foreground is a set pixel and the background a reset one.
        private BitmapData.BitStatus ForegroundColour
        {
            get
            {
                // Foreground is used by pixel drawing with the left button, Fill and the borders;
                // the display always shows a set bit as black whatever this returns.
                return Inverted ? BitmapData.BitStatus.Reset : BitmapData.BitStatus.Set;
            }
        }

        //======================================================================
        private BitmapData.BitStatus BackgroundColour
        {
            get
            {
                // Background is used by pixel drawing with the right button and fills the cells
                // that each scroll leaves empty.
                return Inverted ? BitmapData.BitStatus.Set : BitmapData.BitStatus.Reset;
            }
        }

        //======================================================================
        //======================================================================
        private void BitmapEditor_Paint(object sender, PaintEventArgs e)
        {
            // The grid's background shows through the gap left round each cell as grid lines.
            e.Graphics.FillRectangle(Brushes.Gray, GRID_OFFSET - 1, GRID_OFFSET - 1, BitmapData.numberPixelsAcross * CELL_SIZE + 1, BitmapData.numberLines * CELL_SIZE + 1);
            // The gray fill must come first; each cell is then painted one pixel smaller than
            // CELL_SIZE, so the gray shows in the gap to its right and below.
            for (int line = 0; line < BitmapData.numberLines; line++)
            {
                for (int col = 0; col < BitmapData.numberColumns; col++)
                {
                    for (int pos = 0; pos < BitmapData.numberPixelsPerByte; pos++)
                    {
                        // Bit 7 of each byte is its leftmost pixel.
                        int x = col * BitmapData.numberPixelsPerByte + (BitmapData.numberPixelsPerByte - 1) - pos;
                        Brush brush = mBitmapData.GetPixel(line, col, pos) == BitmapData.BitStatus.Set ? Brushes.Black : Brushes.White;
                        // Cell x = 0 covers screen pixels 8 to 18 and cell x = 1 starts at 20,
                        // leaving pixel 19 gray as a grid line.
                        e.Graphics.FillRectangle(brush, GRID_OFFSET + x * CELL_SIZE, GRID_OFFSET + line * CELL_SIZE, CELL_SIZE - 1, CELL_SIZE - 1);
                    }
                }
            }
        }

        //======================================================================
        // Pressing or dragging with the left button draws the foreground colour, with the right
        // button the background colour.
        private void BitmapEditor_MouseDraw(object sender, MouseEventArgs e)
        {
            Rectangle grid = new Rectangle(GRID_OFFSET, GRID_OFFSET, BitmapData.numberPixelsAcross * CELL_SIZE, BitmapData.numberLines * CELL_SIZE);
            // MouseMove also lands here, so moving with no button, or with both buttons (which
            // makes a combined value equal to neither), draws nothing. Contains excludes the right
            // and bottom edges, so the indexes below stay inside the bitmap.
            if (!grid.Contains(e.Location) || (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right))
            {
                return;
            }
            // Example: a press at (50, 30) gives line (30 - 8) / 12 = 1 and x (50 - 8) / 12 = 3; a
            // press on a gap pixel belongs to the cell to its left or above.
            int line = (e.Y - GRID_OFFSET) / CELL_SIZE;
            int x = (e.X - GRID_OFFSET) / CELL_SIZE;
            BitmapData.BitStatus colour = e.Button == MouseButtons.Left ? ForegroundColour : BackgroundColour;
            // This reverses the mapping in BitmapEditor_Paint: x splits into a byte column and a
            // bit position counted from the right. With 8 pixels per byte, x = 3 becomes column 0,
            // bit position 4.
            mBitmapData.SetPixel(line, x / BitmapData.numberPixelsPerByte, (BitmapData.numberPixelsPerByte - 1) - x % BitmapData.numberPixelsPerByte, colour);
            // Called on every mouse move while a button is held, even when the pixel already had
            // that colour, so the sprite is marked dirty by any stroke.
            BitmapChanged();
        }

        //======================================================================
        //======================================================================
        private void BitmapChanged()
        {
            // Dirty is set before UpdateTitle so the title shows the change at once.
            Dirty = true;
            Invalidate();
            UpdateTitle();
        }

        //======================================================================
        // The sprite now matches fileName, or is a new sprite when it is null, so it is not dirty.
        private void SetFile(string fileName)
        {
            // Null leaves the sprite untitled, so the next SaveSprite asks for a file name.
            mFileName = fileName;
            Dirty = false;
            Invalidate();
            UpdateTitle();
        }

        //======================================================================
        private void UpdateTitle()
        {
            if (mFormReference != null)
            {
                // Only the file's name, without its folder, goes into the title.
                mFormReference.SetTitle(mFileName == null ? "Untitled" : Path.GetFileName(mFileName), Dirty);
            }
        }

        //======================================================================
        //======================================================================
        private void buttonNewBlack_Click(object sender, EventArgs e)
        {
            // New Black always sets every bit, whatever Inverted says, and SetFile(null) makes the
            // result an untitled, clean sprite.
            mBitmapData.FillBitmap(BitmapData.BitStatus.Set);
            SetFile(null);
        }

        //======================================================================
        private void buttonNewWhite_Click(object sender, EventArgs e)
        {
            mBitmapData.ClearBitmap();
            SetFile(null);
        }

        //======================================================================
        private void buttonFill_Click(object sender, EventArgs e)
        {
            // Unlike New, Fill keeps the current file name and marks the sprite dirty.
            mBitmapData.FillBitmap(ForegroundColour);
            BitmapChanged();
        }

        //======================================================================
        private void buttonInvert_Click(object sender, EventArgs e)
        {
            mBitmapData.Invert();
            BitmapChanged();
        }

        //======================================================================
        private void buttonMirror_Click(object sender, EventArgs e)
        {
            mBitmapData.Mirror();
            BitmapChanged();
        }

        //======================================================================
        private void buttonFlip_Click(object sender, EventArgs e)
        {
            mBitmapData.Flip();
            BitmapChanged();
        }

        //======================================================================
        private void buttonRotateLeft_Click(object sender, EventArgs e)
        {
            mBitmapData.RotateLeft();
            BitmapChanged();
        }

        //======================================================================
        private void buttonRotateRight_Click(object sender, EventArgs e)
        {
            mBitmapData.RotateRight();
            BitmapChanged();
        }

        //======================================================================
        private void buttonScrollUp_Click(object sender, EventArgs e)
        {
            // Each scroll fills the lines or columns it leaves empty with the background colour.
            mBitmapData.ScrollUp(BackgroundColour);
            BitmapChanged();
        }

        //======================================================================
        private void buttonScrollDown_Click(object sender, EventArgs e)
        {
            mBitmapData.ScrollDown(BackgroundColour);
            BitmapChanged();
        }

        //======================================================================
        private void buttonScrollLeft_Click(object sender, EventArgs e)
        {
            mBitmapData.ScrollLeft(BackgroundColour);
            BitmapChanged();
        }

        //======================================================================
        private void buttonScrollRight_Click(object sender, EventArgs e)
        {
            mBitmapData.ScrollRight(BackgroundColour);
            BitmapChanged();
        }

        //======================================================================
        private void buttonScrollUpLeft_Click(object sender, EventArgs e)
        {
            mBitmapData.ScrollUpLeft(BackgroundColour);
            BitmapChanged();
        }

        //======================================================================
        private void buttonScrollUpRight_Click(object sender, EventArgs e)
        {
            mBitmapData.ScrollUpRight(BackgroundColour);
            BitmapChanged();
        }

        //======================================================================
        private void buttonScrollDownLeft_Click(object sender, EventArgs e)
        {
            mBitmapData.ScrollDownLeft(BackgroundColour);
            BitmapChanged();
        }

        //======================================================================
        private void buttonScrollDownRight_Click(object sender, EventArgs e)
        {
            mBitmapData.ScrollDownRight(BackgroundColour);
            BitmapChanged();
        }

        //======================================================================
        private void buttonBorderTop_Click(object sender, EventArgs e)
        {
            // Borders are drawn in the foreground colour over whatever the edge pixels held.
            mBitmapData.BorderTop(ForegroundColour);
            BitmapChanged();
        }

        //======================================================================
        private void buttonBorderBottom_Click(object sender, EventArgs e)
        {
            mBitmapData.BorderBottom(ForegroundColour);
            BitmapChanged();
        }

        //======================================================================
        private void buttonBorderLeft_Click(object sender, EventArgs e)
        {
            mBitmapData.BorderLeft(ForegroundColour);
            BitmapChanged();
        }

        //======================================================================
        private void buttonBorderRight_Click(object sender, EventArgs e)
        {
            mBitmapData.BorderRight(ForegroundColour);
            BitmapChanged();
        }

        //======================================================================
        private void buttonBorder_Click(object sender, EventArgs e)
        {
            // The four edges are drawn one after the other, so the corner pixels are simply set
            // twice with the same colour.
            mBitmapData.BorderTop(ForegroundColour);
            mBitmapData.BorderBottom(ForegroundColour);
            mBitmapData.BorderLeft(ForegroundColour);
            mBitmapData.BorderRight(ForegroundColour);
            BitmapChanged();
        }

        //======================================================================
        // The copy is kept until the next Copy, and each Paste takes a fresh copy of it.
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            // Copy does not mark the sprite dirty; the image swap on both buttons shows that a
            // copy is now held and Paste is usable.
            mCopiedBitmapData = new BitmapData(mBitmapData);
            buttonCopy.Image = Properties.Resources.CopyPressed;
            buttonPaste.Image = Properties.Resources.Paste;
            buttonPaste.Enabled = true;
        }

        //======================================================================
        private void buttonPaste_Click(object sender, EventArgs e)
        {
            // The pasted bitmap is a new object built from the copy, so mCopiedBitmapData stays a
            // separate object and can be pasted again.
            mBitmapData = new BitmapData(mCopiedBitmapData);
            BitmapChanged();
        }

        //======================================================================
        //======================================================================
        // Returns the file the user chose, or null when the dialog was cancelled.
        private static string AskFileName(FileDialog dialog, string filter, string initialDirectory)
        {
            // The using disposes the dialog that the caller passed in, so each call needs a new
            // dialog; FileName is read before disposal.
            using (dialog)
            {
                dialog.Filter = filter;
                dialog.InitialDirectory = initialDirectory;
                // Any result other than OK, such as Cancel, counts as no choice.
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        //======================================================================
        // A sprite with no file yet is saved to a file that the user chooses.
        public void SaveSprite()
        {
            // Once the sprite has a file, Save writes over it without asking; there is no separate
            // prompt for a new name.
            string fileName = mFileName;
            if (fileName == null)
            {
                fileName = AskFileName(new SaveFileDialog(), SPRITE_FILE_FILTER, SaveSpritePath);
                if (fileName == null)
                {
                    // Cancelling leaves the sprite dirty and SaveSpritePath unchanged.
                    return;
                }
                // The folder is remembered only when the dialog was shown, so the next dialog
                // opens where this file went.
                SaveSpritePath = Path.GetDirectoryName(fileName);
            }
            WriteSpriteFile(fileName);
        }

        //======================================================================
        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveSprite();
        }

        //======================================================================
        // A sprite file holds the 128 bytes of BitmapBytes, line by line.
        internal void WriteSpriteFile(string fileName)
        {
            byte[] bytes = new byte[SPRITE_FILE_LENGTH];
            Buffer.BlockCopy(mBitmapData.BitmapBytes, 0, bytes, 0, SPRITE_FILE_LENGTH);
            File.WriteAllBytes(fileName, bytes);
            // SetFile is reached only if the write succeeded; if WriteAllBytes throws, the name
            // and dirty flag stay as they were.
            SetFile(fileName);
        }

        //======================================================================
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            string fileName = AskFileName(new OpenFileDialog(), SPRITE_FILE_FILTER, LoadSpritePath);
            if (fileName == null)
            {
                return;
            }
            // The folder is remembered even if the file is then rejected as the wrong size.
            LoadSpritePath = Path.GetDirectoryName(fileName);
            if (!ReadSpriteFile(fileName))
            {
                // Any exception from reading the file is not caught here.
                MessageBox.Show(fileName + " is not a sprite file: a sprite file is " + SPRITE_FILE_LENGTH + " bytes long.", "Load", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //======================================================================
        // Returns false, and leaves the sprite as it is, when the file is not a sprite file's size.
        internal bool ReadSpriteFile(string fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            // Checking the length before copying means a wrong-sized file changes nothing, neither
            // the bitmap nor the file name.
            if (bytes.Length != SPRITE_FILE_LENGTH)
            {
                return false;
            }
            // The bytes go into the array that BitmapBytes returns, in the same row order that
            // WriteSpriteFile used.
            Buffer.BlockCopy(bytes, 0, mBitmapData.BitmapBytes, 0, SPRITE_FILE_LENGTH);
            SetFile(fileName);
            return true;
        }

        //======================================================================
        private void buttonSaveAssembler_Click(object sender, EventArgs e)
        {
            string fileName = AskFileName(new SaveFileDialog(), ASSEMBLER_FILE_FILTER, SaveAssemblerPath);
            if (fileName == null)
            {
                return;
            }
            // The assembler folder is kept apart from the sprite folders, so each dialog reopens
            // where it was last used.
            SaveAssemblerPath = Path.GetDirectoryName(fileName);
            WriteAssemblerFile(fileName);
        }

        //======================================================================
        // One DEFB line for each pixel line, its leftmost byte first.
        internal void WriteAssemblerFile(string fileName)
        {
            // Only byte columns 0 to 3 of each line are written below.
            byte[,] bytes = mBitmapData.BitmapBytes;
            StringBuilder text = new StringBuilder();
            // The header is an assembler comment; if no computer or ROM is selected, those parts
            // of the header are empty.
            text.AppendLine("; " + Computer + " sprite, ROM " + ROMSelection);
            for (int line = 0; line < BitmapData.numberLines; line++)
            {
                // Each byte is written as two upper-case hex digits after a dollar sign: 165 gives
                // $A5 and 7 gives $07, so all lines have the same width.
                text.AppendLine(string.Format("\tDEFB ${0:X2},${1:X2},${2:X2},${3:X2}", bytes[line, 0], bytes[line, 1], bytes[line, 2], bytes[line, 3]));
            }
            // Writing assembler does not call SetFile, so the sprite's file name, dirty flag and
            // title stay as they were.
            File.WriteAllText(fileName, text.ToString());
        }
    }
}
