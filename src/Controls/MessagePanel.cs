using System.Drawing;
using System.Windows.Forms;

namespace VaultExplorer.Controls
{
    /// <summary>
    /// A message in the middle of a white panel, beside an information icon unless ShowOnlyText
    /// is set.
    /// </summary>
    public partial class MessagePanel : UserControl
    {
        public MessagePanel()
        {
            InitializeComponent();

            picture.Image = SystemIcons.Information.ToBitmap();
        }

        public bool ShowOnlyText
        {
            get { return !picture.Visible; }
            set { picture.Visible = !value; }
        }

        public void SetDescriptionText(string text)
        {
            lblDescription.Text = text;
        }
    }
}
