namespace SpriteDesigner
{
    partial class BitmapEditor
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonNewBlack;
        private System.Windows.Forms.Button buttonNewWhite;
        private System.Windows.Forms.Button buttonFill;
        private System.Windows.Forms.Button buttonInvert;
        private System.Windows.Forms.Button buttonMirror;
        private System.Windows.Forms.Button buttonFlip;
        private System.Windows.Forms.Button buttonRotateLeft;
        private System.Windows.Forms.Button buttonRotateRight;
        private System.Windows.Forms.Button buttonScrollUp;
        private System.Windows.Forms.Button buttonScrollDown;
        private System.Windows.Forms.Button buttonScrollLeft;
        private System.Windows.Forms.Button buttonScrollRight;
        private System.Windows.Forms.Button buttonScrollUpLeft;
        private System.Windows.Forms.Button buttonScrollUpRight;
        private System.Windows.Forms.Button buttonScrollDownLeft;
        private System.Windows.Forms.Button buttonScrollDownRight;
        private System.Windows.Forms.Button buttonBorderTop;
        private System.Windows.Forms.Button buttonBorderBottom;
        private System.Windows.Forms.Button buttonBorderLeft;
        private System.Windows.Forms.Button buttonBorderRight;
        private System.Windows.Forms.Button buttonBorder;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonPaste;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.Button buttonSaveAssembler;
        private System.Windows.Forms.CheckBox checkBoxInverted;
        private System.Windows.Forms.Label labelComputer;
        private System.Windows.Forms.ComboBox comboBoxComputer;
        private System.Windows.Forms.Label labelROM;
        private System.Windows.Forms.ComboBox comboBoxROM;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonNewBlack = new System.Windows.Forms.Button();
            this.buttonNewWhite = new System.Windows.Forms.Button();
            this.buttonFill = new System.Windows.Forms.Button();
            this.buttonInvert = new System.Windows.Forms.Button();
            this.buttonMirror = new System.Windows.Forms.Button();
            this.buttonFlip = new System.Windows.Forms.Button();
            this.buttonRotateLeft = new System.Windows.Forms.Button();
            this.buttonRotateRight = new System.Windows.Forms.Button();
            this.buttonScrollUp = new System.Windows.Forms.Button();
            this.buttonScrollDown = new System.Windows.Forms.Button();
            this.buttonScrollLeft = new System.Windows.Forms.Button();
            this.buttonScrollRight = new System.Windows.Forms.Button();
            this.buttonScrollUpLeft = new System.Windows.Forms.Button();
            this.buttonScrollUpRight = new System.Windows.Forms.Button();
            this.buttonScrollDownLeft = new System.Windows.Forms.Button();
            this.buttonScrollDownRight = new System.Windows.Forms.Button();
            this.buttonBorderTop = new System.Windows.Forms.Button();
            this.buttonBorderBottom = new System.Windows.Forms.Button();
            this.buttonBorderLeft = new System.Windows.Forms.Button();
            this.buttonBorderRight = new System.Windows.Forms.Button();
            this.buttonBorder = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonPaste = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.buttonSaveAssembler = new System.Windows.Forms.Button();
            this.checkBoxInverted = new System.Windows.Forms.CheckBox();
            this.labelComputer = new System.Windows.Forms.Label();
            this.comboBoxComputer = new System.Windows.Forms.ComboBox();
            this.labelROM = new System.Windows.Forms.Label();
            this.comboBoxROM = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // buttonNewBlack
            // 
            this.buttonNewBlack.Image = global::SpriteDesigner.Properties.Resources.NewBlack;
            this.buttonNewBlack.Location = new System.Drawing.Point(400, 8);
            this.buttonNewBlack.Name = "buttonNewBlack";
            this.buttonNewBlack.Size = new System.Drawing.Size(104, 26);
            this.buttonNewBlack.TabIndex = 0;
            this.buttonNewBlack.Text = "New Black";
            this.buttonNewBlack.Click += new System.EventHandler(this.buttonNewBlack_Click);
            // 
            // buttonNewWhite
            // 
            this.buttonNewWhite.Image = global::SpriteDesigner.Properties.Resources.NewWhite;
            this.buttonNewWhite.Location = new System.Drawing.Point(508, 8);
            this.buttonNewWhite.Name = "buttonNewWhite";
            this.buttonNewWhite.Size = new System.Drawing.Size(104, 26);
            this.buttonNewWhite.TabIndex = 1;
            this.buttonNewWhite.Text = "New White";
            this.buttonNewWhite.Click += new System.EventHandler(this.buttonNewWhite_Click);
            // 
            // buttonFill
            // 
            this.buttonFill.Image = global::SpriteDesigner.Properties.Resources.Fill;
            this.buttonFill.Location = new System.Drawing.Point(400, 38);
            this.buttonFill.Name = "buttonFill";
            this.buttonFill.Size = new System.Drawing.Size(104, 26);
            this.buttonFill.TabIndex = 2;
            this.buttonFill.Text = "Fill";
            this.buttonFill.Click += new System.EventHandler(this.buttonFill_Click);
            // 
            // buttonInvert
            // 
            this.buttonInvert.Image = global::SpriteDesigner.Properties.Resources.Invert;
            this.buttonInvert.Location = new System.Drawing.Point(508, 38);
            this.buttonInvert.Name = "buttonInvert";
            this.buttonInvert.Size = new System.Drawing.Size(104, 26);
            this.buttonInvert.TabIndex = 3;
            this.buttonInvert.Text = "Invert";
            this.buttonInvert.Click += new System.EventHandler(this.buttonInvert_Click);
            // 
            // buttonMirror
            // 
            this.buttonMirror.Image = global::SpriteDesigner.Properties.Resources.Mirror;
            this.buttonMirror.Location = new System.Drawing.Point(400, 68);
            this.buttonMirror.Name = "buttonMirror";
            this.buttonMirror.Size = new System.Drawing.Size(104, 26);
            this.buttonMirror.TabIndex = 4;
            this.buttonMirror.Text = "Mirror";
            this.buttonMirror.Click += new System.EventHandler(this.buttonMirror_Click);
            // 
            // buttonFlip
            // 
            this.buttonFlip.Image = global::SpriteDesigner.Properties.Resources.Flip;
            this.buttonFlip.Location = new System.Drawing.Point(508, 68);
            this.buttonFlip.Name = "buttonFlip";
            this.buttonFlip.Size = new System.Drawing.Size(104, 26);
            this.buttonFlip.TabIndex = 5;
            this.buttonFlip.Text = "Flip";
            this.buttonFlip.Click += new System.EventHandler(this.buttonFlip_Click);
            // 
            // buttonRotateLeft
            // 
            this.buttonRotateLeft.Image = global::SpriteDesigner.Properties.Resources.RotateLeft;
            this.buttonRotateLeft.Location = new System.Drawing.Point(400, 98);
            this.buttonRotateLeft.Name = "buttonRotateLeft";
            this.buttonRotateLeft.Size = new System.Drawing.Size(104, 26);
            this.buttonRotateLeft.TabIndex = 6;
            this.buttonRotateLeft.Text = "Rotate Left";
            this.buttonRotateLeft.Click += new System.EventHandler(this.buttonRotateLeft_Click);
            // 
            // buttonRotateRight
            // 
            this.buttonRotateRight.Image = global::SpriteDesigner.Properties.Resources.RotateRight;
            this.buttonRotateRight.Location = new System.Drawing.Point(508, 98);
            this.buttonRotateRight.Name = "buttonRotateRight";
            this.buttonRotateRight.Size = new System.Drawing.Size(104, 26);
            this.buttonRotateRight.TabIndex = 7;
            this.buttonRotateRight.Text = "Rotate Right";
            this.buttonRotateRight.Click += new System.EventHandler(this.buttonRotateRight_Click);
            // 
            // buttonScrollUp
            // 
            this.buttonScrollUp.Image = global::SpriteDesigner.Properties.Resources.ScrollUp;
            this.buttonScrollUp.Location = new System.Drawing.Point(400, 128);
            this.buttonScrollUp.Name = "buttonScrollUp";
            this.buttonScrollUp.Size = new System.Drawing.Size(104, 26);
            this.buttonScrollUp.TabIndex = 8;
            this.buttonScrollUp.Text = "Scroll Up";
            this.buttonScrollUp.Click += new System.EventHandler(this.buttonScrollUp_Click);
            // 
            // buttonScrollDown
            // 
            this.buttonScrollDown.Image = global::SpriteDesigner.Properties.Resources.ScrollDown;
            this.buttonScrollDown.Location = new System.Drawing.Point(508, 128);
            this.buttonScrollDown.Name = "buttonScrollDown";
            this.buttonScrollDown.Size = new System.Drawing.Size(104, 26);
            this.buttonScrollDown.TabIndex = 9;
            this.buttonScrollDown.Text = "Scroll Down";
            this.buttonScrollDown.Click += new System.EventHandler(this.buttonScrollDown_Click);
            // 
            // buttonScrollLeft
            // 
            this.buttonScrollLeft.Image = global::SpriteDesigner.Properties.Resources.ScrollLeft;
            this.buttonScrollLeft.Location = new System.Drawing.Point(400, 158);
            this.buttonScrollLeft.Name = "buttonScrollLeft";
            this.buttonScrollLeft.Size = new System.Drawing.Size(104, 26);
            this.buttonScrollLeft.TabIndex = 10;
            this.buttonScrollLeft.Text = "Scroll Left";
            this.buttonScrollLeft.Click += new System.EventHandler(this.buttonScrollLeft_Click);
            // 
            // buttonScrollRight
            // 
            this.buttonScrollRight.Image = global::SpriteDesigner.Properties.Resources.ScrollRight;
            this.buttonScrollRight.Location = new System.Drawing.Point(508, 158);
            this.buttonScrollRight.Name = "buttonScrollRight";
            this.buttonScrollRight.Size = new System.Drawing.Size(104, 26);
            this.buttonScrollRight.TabIndex = 11;
            this.buttonScrollRight.Text = "Scroll Right";
            this.buttonScrollRight.Click += new System.EventHandler(this.buttonScrollRight_Click);
            // 
            // buttonScrollUpLeft
            // 
            this.buttonScrollUpLeft.Image = global::SpriteDesigner.Properties.Resources.ScrollUpLeft;
            this.buttonScrollUpLeft.Location = new System.Drawing.Point(400, 188);
            this.buttonScrollUpLeft.Name = "buttonScrollUpLeft";
            this.buttonScrollUpLeft.Size = new System.Drawing.Size(104, 26);
            this.buttonScrollUpLeft.TabIndex = 12;
            this.buttonScrollUpLeft.Text = "Scroll Up Left";
            this.buttonScrollUpLeft.Click += new System.EventHandler(this.buttonScrollUpLeft_Click);
            // 
            // buttonScrollUpRight
            // 
            this.buttonScrollUpRight.Image = global::SpriteDesigner.Properties.Resources.ScrollUpRight;
            this.buttonScrollUpRight.Location = new System.Drawing.Point(508, 188);
            this.buttonScrollUpRight.Name = "buttonScrollUpRight";
            this.buttonScrollUpRight.Size = new System.Drawing.Size(104, 26);
            this.buttonScrollUpRight.TabIndex = 13;
            this.buttonScrollUpRight.Text = "Scroll Up Right";
            this.buttonScrollUpRight.Click += new System.EventHandler(this.buttonScrollUpRight_Click);
            // 
            // buttonScrollDownLeft
            // 
            this.buttonScrollDownLeft.Image = global::SpriteDesigner.Properties.Resources.ScrollDownLeft;
            this.buttonScrollDownLeft.Location = new System.Drawing.Point(400, 218);
            this.buttonScrollDownLeft.Name = "buttonScrollDownLeft";
            this.buttonScrollDownLeft.Size = new System.Drawing.Size(104, 26);
            this.buttonScrollDownLeft.TabIndex = 14;
            this.buttonScrollDownLeft.Text = "Scroll Down Left";
            this.buttonScrollDownLeft.Click += new System.EventHandler(this.buttonScrollDownLeft_Click);
            // 
            // buttonScrollDownRight
            // 
            this.buttonScrollDownRight.Image = global::SpriteDesigner.Properties.Resources.ScrollDownRight;
            this.buttonScrollDownRight.Location = new System.Drawing.Point(508, 218);
            this.buttonScrollDownRight.Name = "buttonScrollDownRight";
            this.buttonScrollDownRight.Size = new System.Drawing.Size(104, 26);
            this.buttonScrollDownRight.TabIndex = 15;
            this.buttonScrollDownRight.Text = "Scroll Down Right";
            this.buttonScrollDownRight.Click += new System.EventHandler(this.buttonScrollDownRight_Click);
            // 
            // buttonBorderTop
            // 
            this.buttonBorderTop.Image = global::SpriteDesigner.Properties.Resources.BorderTop;
            this.buttonBorderTop.Location = new System.Drawing.Point(400, 248);
            this.buttonBorderTop.Name = "buttonBorderTop";
            this.buttonBorderTop.Size = new System.Drawing.Size(104, 26);
            this.buttonBorderTop.TabIndex = 16;
            this.buttonBorderTop.Text = "Border Top";
            this.buttonBorderTop.Click += new System.EventHandler(this.buttonBorderTop_Click);
            // 
            // buttonBorderBottom
            // 
            this.buttonBorderBottom.Image = global::SpriteDesigner.Properties.Resources.BorderBottom;
            this.buttonBorderBottom.Location = new System.Drawing.Point(508, 248);
            this.buttonBorderBottom.Name = "buttonBorderBottom";
            this.buttonBorderBottom.Size = new System.Drawing.Size(104, 26);
            this.buttonBorderBottom.TabIndex = 17;
            this.buttonBorderBottom.Text = "Border Bottom";
            this.buttonBorderBottom.Click += new System.EventHandler(this.buttonBorderBottom_Click);
            // 
            // buttonBorderLeft
            // 
            this.buttonBorderLeft.Image = global::SpriteDesigner.Properties.Resources.BorderLeft;
            this.buttonBorderLeft.Location = new System.Drawing.Point(400, 278);
            this.buttonBorderLeft.Name = "buttonBorderLeft";
            this.buttonBorderLeft.Size = new System.Drawing.Size(104, 26);
            this.buttonBorderLeft.TabIndex = 18;
            this.buttonBorderLeft.Text = "Border Left";
            this.buttonBorderLeft.Click += new System.EventHandler(this.buttonBorderLeft_Click);
            // 
            // buttonBorderRight
            // 
            this.buttonBorderRight.Image = global::SpriteDesigner.Properties.Resources.BorderRight;
            this.buttonBorderRight.Location = new System.Drawing.Point(508, 278);
            this.buttonBorderRight.Name = "buttonBorderRight";
            this.buttonBorderRight.Size = new System.Drawing.Size(104, 26);
            this.buttonBorderRight.TabIndex = 19;
            this.buttonBorderRight.Text = "Border Right";
            this.buttonBorderRight.Click += new System.EventHandler(this.buttonBorderRight_Click);
            // 
            // buttonBorder
            // 
            this.buttonBorder.Image = global::SpriteDesigner.Properties.Resources.Border;
            this.buttonBorder.Location = new System.Drawing.Point(400, 308);
            this.buttonBorder.Name = "buttonBorder";
            this.buttonBorder.Size = new System.Drawing.Size(104, 26);
            this.buttonBorder.TabIndex = 20;
            this.buttonBorder.Text = "Border";
            this.buttonBorder.Click += new System.EventHandler(this.buttonBorder_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.Image = global::SpriteDesigner.Properties.Resources.Copy;
            this.buttonCopy.Location = new System.Drawing.Point(400, 338);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(104, 26);
            this.buttonCopy.TabIndex = 21;
            this.buttonCopy.Text = "Copy";
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonPaste
            // 
            this.buttonPaste.Enabled = false;
            this.buttonPaste.Image = global::SpriteDesigner.Properties.Resources.PasteDisabled;
            this.buttonPaste.Location = new System.Drawing.Point(508, 338);
            this.buttonPaste.Name = "buttonPaste";
            this.buttonPaste.Size = new System.Drawing.Size(104, 26);
            this.buttonPaste.TabIndex = 22;
            this.buttonPaste.Text = "Paste";
            this.buttonPaste.Click += new System.EventHandler(this.buttonPaste_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Image = global::SpriteDesigner.Properties.Resources.Save;
            this.buttonSave.Location = new System.Drawing.Point(8, 432);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(104, 26);
            this.buttonSave.TabIndex = 23;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Image = global::SpriteDesigner.Properties.Resources.Load;
            this.buttonLoad.Location = new System.Drawing.Point(116, 432);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(104, 26);
            this.buttonLoad.TabIndex = 24;
            this.buttonLoad.Text = "Load";
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonSaveAssembler
            // 
            this.buttonSaveAssembler.Location = new System.Drawing.Point(224, 432);
            this.buttonSaveAssembler.Name = "buttonSaveAssembler";
            this.buttonSaveAssembler.Size = new System.Drawing.Size(104, 26);
            this.buttonSaveAssembler.TabIndex = 25;
            this.buttonSaveAssembler.Text = "Save Assembler";
            this.buttonSaveAssembler.Click += new System.EventHandler(this.buttonSaveAssembler_Click);
            // 
            // checkBoxInverted
            // 
            this.checkBoxInverted.Location = new System.Drawing.Point(8, 402);
            this.checkBoxInverted.Name = "checkBoxInverted";
            this.checkBoxInverted.Size = new System.Drawing.Size(72, 20);
            this.checkBoxInverted.TabIndex = 26;
            this.checkBoxInverted.Text = "Inverted";
            // 
            // labelComputer
            // 
            this.labelComputer.AutoSize = true;
            this.labelComputer.Location = new System.Drawing.Point(88, 405);
            this.labelComputer.Name = "labelComputer";
            this.labelComputer.TabIndex = 27;
            this.labelComputer.Text = "Computer";
            // 
            // comboBoxComputer
            // 
            this.comboBoxComputer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComputer.Items.AddRange(new object[] {
            "ZX81",
            "ZX Spectrum"});
            this.comboBoxComputer.Location = new System.Drawing.Point(148, 401);
            this.comboBoxComputer.Name = "comboBoxComputer";
            this.comboBoxComputer.Size = new System.Drawing.Size(100, 21);
            this.comboBoxComputer.TabIndex = 28;
            // 
            // labelROM
            // 
            this.labelROM.AutoSize = true;
            this.labelROM.Location = new System.Drawing.Point(256, 405);
            this.labelROM.Name = "labelROM";
            this.labelROM.TabIndex = 29;
            this.labelROM.Text = "ROM";
            // 
            // comboBoxROM
            // 
            this.comboBoxROM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxROM.Items.AddRange(new object[] {
            "Edition 1 & 2",
            "Edition 3"});
            this.comboBoxROM.Location = new System.Drawing.Point(290, 401);
            this.comboBoxROM.Name = "comboBoxROM";
            this.comboBoxROM.Size = new System.Drawing.Size(102, 21);
            this.comboBoxROM.TabIndex = 30;
            // 
            // BitmapEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.buttonNewBlack);
            this.Controls.Add(this.buttonNewWhite);
            this.Controls.Add(this.buttonFill);
            this.Controls.Add(this.buttonInvert);
            this.Controls.Add(this.buttonMirror);
            this.Controls.Add(this.buttonFlip);
            this.Controls.Add(this.buttonRotateLeft);
            this.Controls.Add(this.buttonRotateRight);
            this.Controls.Add(this.buttonScrollUp);
            this.Controls.Add(this.buttonScrollDown);
            this.Controls.Add(this.buttonScrollLeft);
            this.Controls.Add(this.buttonScrollRight);
            this.Controls.Add(this.buttonScrollUpLeft);
            this.Controls.Add(this.buttonScrollUpRight);
            this.Controls.Add(this.buttonScrollDownLeft);
            this.Controls.Add(this.buttonScrollDownRight);
            this.Controls.Add(this.buttonBorderTop);
            this.Controls.Add(this.buttonBorderBottom);
            this.Controls.Add(this.buttonBorderLeft);
            this.Controls.Add(this.buttonBorderRight);
            this.Controls.Add(this.buttonBorder);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.buttonPaste);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonLoad);
            this.Controls.Add(this.buttonSaveAssembler);
            this.Controls.Add(this.checkBoxInverted);
            this.Controls.Add(this.labelComputer);
            this.Controls.Add(this.comboBoxComputer);
            this.Controls.Add(this.labelROM);
            this.Controls.Add(this.comboBoxROM);
            this.DoubleBuffered = true;
            this.Name = "BitmapEditor";
            this.Size = new System.Drawing.Size(620, 466);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.BitmapEditor_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BitmapEditor_MouseDraw);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BitmapEditor_MouseDraw);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
