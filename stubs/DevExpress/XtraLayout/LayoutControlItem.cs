// Stand-in for DevExpress (a commercial WinForms suite that no registry here serves): one control
// placed by a LayoutControl.
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem
    {
        public Control Control { get; set; }

        public bool TextVisible { get; set; }
    }
}
