namespace VaultExplorer.Controls
{
    partial class DropDownImage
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
            this.components = new System.ComponentModel.Container();
            this.menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.Name = "menu";
            // 
            // DropDownImage
            // 
            this.ContextMenuStrip = this.menu;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "DropDownImage";
            this.Size = new System.Drawing.Size(180, 27);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip menu;
    }
}
