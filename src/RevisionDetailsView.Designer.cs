namespace VaultExplorer.Controls.Views
{
    partial class RevisionDetailsView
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
            this.tableMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblAspectDescription = new DevExpress.XtraEditors.LabelControl();
            this.dropDownImage = new DropDownImage();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageSummary = new DevExpress.XtraTab.XtraTabPage();
            this.image = new System.Windows.Forms.PictureBox();
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblAspectName = new DevExpress.XtraEditors.LabelControl();
            this.tableMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableMain
            // 
            this.tableMain.ColumnCount = 4;
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableMain.Controls.Add(this.lblAspectDescription, 1, 1);
            this.tableMain.Controls.Add(this.dropDownImage, 3, 0);
            this.tableMain.Controls.Add(this.xtraTabControl, 0, 2);
            this.tableMain.Controls.Add(this.image, 0, 0);
            this.tableMain.Controls.Add(this.pnlHeader, 1, 0);
            this.tableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMain.Location = new System.Drawing.Point(0, 0);
            this.tableMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableMain.Name = "tableMain";
            this.tableMain.RowCount = 3;
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableMain.Size = new System.Drawing.Size(1486, 196);
            this.tableMain.TabIndex = 0;
            // 
            // lblAspectDescription
            // 
            this.lblAspectDescription.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblAspectDescription.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblAspectDescription.AutoEllipsis = true;
            this.lblAspectDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableMain.SetColumnSpan(this.lblAspectDescription, 3);
            this.lblAspectDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAspectDescription.Location = new System.Drawing.Point(68, 39);
            this.lblAspectDescription.Margin = new System.Windows.Forms.Padding(4);
            this.lblAspectDescription.Name = "lblAspectDescription";
            this.lblAspectDescription.Size = new System.Drawing.Size(1414, 21);
            this.lblAspectDescription.TabIndex = 11;
            this.lblAspectDescription.Text = "Aspect description";
            // 
            // dropDownImage
            // 
            this.dropDownImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dropDownImage.BackColor = System.Drawing.SystemColors.Control;
            this.dropDownImage.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropDownImage.Location = new System.Drawing.Point(1302, 4);
            this.dropDownImage.Margin = new System.Windows.Forms.Padding(4);
            this.dropDownImage.MouseOverColor = System.Drawing.Color.Empty;
            this.dropDownImage.Name = "dropDownImage";
            this.dropDownImage.RecalculateWidthOnSelectionChange = false;
            this.dropDownImage.ShowBoldSelection = false;
            this.dropDownImage.ShowFromLeftToRight = false;
            this.dropDownImage.Size = new System.Drawing.Size(180, 27);
            this.dropDownImage.TabIndex = 8;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Appearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.xtraTabControl.Appearance.Options.UseBorderColor = true;
            this.xtraTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableMain.SetColumnSpan(this.xtraTabControl, 4);
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 64);
            this.xtraTabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl.LookAndFeel.UseWindowsXPTheme = true;
            this.xtraTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControl.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.PaintStyleName = "Flat";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageSummary;
            this.xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl.Size = new System.Drawing.Size(1486, 132);
            this.xtraTabControl.TabIndex = 9;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageSummary});
            // 
            // xtraTabPageSummary
            // 
            this.xtraTabPageSummary.AlwaysScrollActiveControlIntoView = false;
            this.xtraTabPageSummary.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPageSummary.Name = "xtraTabPageSummary";
            this.xtraTabPageSummary.Size = new System.Drawing.Size(1484, 130);
            this.xtraTabPageSummary.Text = "Summary";
            // 
            // image
            // 
            this.image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.image.ErrorImage = null;
            this.image.Location = new System.Drawing.Point(9, 11);
            this.image.Margin = new System.Windows.Forms.Padding(9, 11, 0, 0);
            this.image.Name = "image";
            this.tableMain.SetRowSpan(this.image, 2);
            this.image.Size = new System.Drawing.Size(48, 48);
            this.image.TabIndex = 9;
            this.image.TabStop = false;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableMain.SetColumnSpan(this.pnlHeader, 2);
            this.pnlHeader.Controls.Add(this.lblStatus);
            this.pnlHeader.Controls.Add(this.lblAspectName);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHeader.Location = new System.Drawing.Point(68, 4);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(4);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1226, 27);
            this.pnlHeader.TabIndex = 12;
            this.pnlHeader.Resize += new System.EventHandler(this.PnlHeaderResize);
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStatus.Location = new System.Drawing.Point(172, 0);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(213, 27);
            this.lblStatus.TabIndex = 10;
            this.lblStatus.Text = "New from design";
            this.lblStatus.TextChanged += new System.EventHandler(this.LblStatusTextChanged);
            // 
            // lblAspectName
            // 
            this.lblAspectName.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.lblAspectName.Appearance.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblAspectName.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblAspectName.AutoEllipsis = true;
            this.lblAspectName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAspectName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAspectName.Location = new System.Drawing.Point(0, 0);
            this.lblAspectName.Margin = new System.Windows.Forms.Padding(4);
            this.lblAspectName.Name = "lblAspectName";
            this.lblAspectName.Size = new System.Drawing.Size(172, 27);
            this.lblAspectName.TabIndex = 9;
            this.lblAspectName.Text = "Aspect Name";
            this.lblAspectName.TextChanged += new System.EventHandler(this.LblAspectNameTextChanged);
            // 
            // RevisionDetailsView
            // 
            this.AutoSize = true;
            this.Controls.Add(this.tableMain);
            this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RevisionDetailsView";
            this.Size = new System.Drawing.Size(1486, 196);
            this.tableMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableMain;
        private DropDownImage dropDownImage;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSummary;
        private System.Windows.Forms.PictureBox image;
        private DevExpress.XtraEditors.LabelControl lblAspectDescription;
        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblAspectName;
    }
}
