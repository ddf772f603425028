// Stand-in for DevExpress (a commercial WinForms suite that no registry here serves): one page
// of an XtraTabControl.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : Panel
    {
        public bool AlwaysScrollActiveControlIntoView { get; set; }
    }
}
