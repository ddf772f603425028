/*
 * A plain 400 by 300 window titled Released Item, with no controls.
 */
using System.Windows.Forms;

namespace VaultExplorer.Controls
{
    public partial class ReleasedItemForm : Form
    {
        public ReleasedItemForm()
        {
            InitializeComponent();
        }
    }
}
