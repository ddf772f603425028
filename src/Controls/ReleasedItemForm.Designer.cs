namespace VaultExplorer.Controls
{
    partial class ReleasedItemForm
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
            this.SuspendLayout();
            // 
            // ReleasedItemForm
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "ReleasedItemForm";
            this.Text = "Released Item";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
