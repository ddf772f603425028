// Stand-in for DevExpress (a commercial WinForms suite that no registry here serves): the look
// of a control, written through to the control that owns it.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        readonly Control owner;

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
            TextOptions = new TextOptions(owner as Label);
        }

        public Font Font
        {
            get { return owner.Font; }
            set { owner.Font = value; }
        }

        public Color ForeColor
        {
            get { return owner.ForeColor; }
            set { owner.ForeColor = value; }
        }

        public Color BackColor
        {
            get { return owner.BackColor; }
            set { owner.BackColor = value; }
        }

        public Color BorderColor { get; set; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public TextOptions TextOptions { get; }
    }
}
