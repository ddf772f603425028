namespace VaultExplorer.Example
{
    partial class ExampleForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lstRevisions = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lstRevisions
            // 
            this.lstRevisions.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstRevisions.Name = "lstRevisions";
            this.lstRevisions.Size = new System.Drawing.Size(200, 700);
            this.lstRevisions.TabIndex = 0;
            this.lstRevisions.SelectedIndexChanged += new System.EventHandler(this.LstRevisionsSelectedIndexChanged);
            // 
            // ExampleForm
            // 
            this.ClientSize = new System.Drawing.Size(1700, 700);
            this.Controls.Add(this.lstRevisions);
            this.Name = "ExampleForm";
            this.Text = "Revision details";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox lstRevisions;
    }
}
