namespace VaultExplorer.Controls
{
    partial class AspectViewSummaryItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.picture = new System.Windows.Forms.PictureBox();
            this.lblDisplayName = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            this.SuspendLayout();
            // 
            // picture
            // 
            this.picture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picture.Location = new System.Drawing.Point(8, 8);
            this.picture.Name = "picture";
            this.picture.Size = new System.Drawing.Size(32, 32);
            this.picture.TabIndex = 0;
            this.picture.TabStop = false;
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.AutoSize = true;
            this.lblDisplayName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDisplayName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblDisplayName.Location = new System.Drawing.Point(48, 6);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.TabIndex = 1;
            this.lblDisplayName.Click += new System.EventHandler(this.LblDisplayNameClick);
            // 
            // lblText
            // 
            this.lblText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblText.AutoEllipsis = true;
            this.lblText.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblText.Location = new System.Drawing.Point(48, 26);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(344, 18);
            this.lblText.TabIndex = 2;
            // 
            // AspectViewSummaryItem
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picture);
            this.Controls.Add(this.lblDisplayName);
            this.Controls.Add(this.lblText);
            this.Name = "AspectViewSummaryItem";
            this.Size = new System.Drawing.Size(400, 49);
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox picture;
        private System.Windows.Forms.Label lblDisplayName;
        private System.Windows.Forms.Label lblText;
    }
}
