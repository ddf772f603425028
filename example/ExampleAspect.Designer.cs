namespace VaultExplorer.Example
{
    partial class ExampleAspect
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
            this.lblState = new System.Windows.Forms.Label();
            this.btnTransmit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(8, 8);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(500, 40);
            this.lblState.TabIndex = 0;
            // 
            // btnTransmit
            // 
            this.btnTransmit.Location = new System.Drawing.Point(8, 56);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new System.Drawing.Size(160, 26);
            this.btnTransmit.TabIndex = 1;
            this.btnTransmit.Text = "Transmit notification";
            this.btnTransmit.Click += new System.EventHandler(this.BtnTransmitClick);
            // 
            // ExampleAspect
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.btnTransmit);
            this.Name = "ExampleAspect";
            this.Size = new System.Drawing.Size(520, 100);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Button btnTransmit;
    }
}
