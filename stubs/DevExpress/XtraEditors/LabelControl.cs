// Stand-in for DevExpress (a commercial WinForms suite that no registry here serves): a label
// whose Appearance writes through to its font, colours and text alignment.
using System.Windows.Forms;

using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            AutoSizeMode = LabelAutoSizeMode.Default;
        }

        public AppearanceObject Appearance { get; }

        /// <summary>
        /// None keeps the size that is set; Default sizes the label to its text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None;
            }
        }
    }
}
