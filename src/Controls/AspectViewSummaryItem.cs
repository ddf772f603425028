using System;
using System.Windows.Forms;

using VaultExplorer.Common.Utils;
using VaultExplorer.Controls.EventArguments;

namespace VaultExplorer.Controls
{
    /// <summary>
    /// One row of the Summary page: the plug-in's image, its display name and the aspect's
    /// summary text. Clicking the name raises OnTabClick with the plug-in GUID.
    /// </summary>
    public partial class AspectViewSummaryItem : UserControl
    {
        public AspectViewSummaryItem()
        {
            InitializeComponent();

            lblDisplayName.ForeColor = PaintHelper.LabelLinkColor;
        }

        public event EventHandler<TabClickEventArgs> OnTabClick;

        #region Properties
        public PictureBox Image
        {
            get { return picture; }
        }

        public string DisplayName
        {
            get { return lblDisplayName.Text; }
            set { lblDisplayName.Text = value; }
        }

        public string TextLabel
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        public string AspectName { get; set; }

        public string AspectDescriptiorGuid { get; set; }
        #endregion

        private void LblDisplayNameClick(object sender, EventArgs e)
        {
            OnTabClick?.Invoke(this, new TabClickEventArgs { DescriptorGuid = AspectDescriptiorGuid });
        }
    }
}
