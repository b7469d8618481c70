namespace SpriteDesigner
{
    partial class ZXSpriteDesigner
    {
        private System.ComponentModel.IContainer components = null;
        private BitmapEditor bitmapEditor;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZXSpriteDesigner));
            this.bitmapEditor = new SpriteDesigner.BitmapEditor();
            this.SuspendLayout();
            // 
            // bitmapEditor
            // 
            this.bitmapEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bitmapEditor.Computer = "ZX81";
            this.bitmapEditor.Inverted = false;
            this.bitmapEditor.LoadSpritePath = null;
            this.bitmapEditor.Location = new System.Drawing.Point(12, 12);
            this.bitmapEditor.Name = "bitmapEditor";
            this.bitmapEditor.ROMSelection = "Edition 1 & 2";
            this.bitmapEditor.SaveAssemblerPath = null;
            this.bitmapEditor.SaveSpritePath = null;
            this.bitmapEditor.Size = new System.Drawing.Size(620, 466);
            this.bitmapEditor.TabIndex = 71;
            // 
            // ZXSpriteDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 489);
            this.Controls.Add(this.bitmapEditor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ZXSpriteDesigner";
            this.Text = "ZX Sprite Designer";
            this.Load += new System.EventHandler(this.ZXSpriteDesigner_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ZXSpriteDesigner_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZXSpriteDesigner_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
