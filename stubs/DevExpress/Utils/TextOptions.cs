// Stand-in for DevExpress (a commercial WinForms suite that no registry here serves): text
// alignment, written through to the label that owns it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class TextOptions
    {
        readonly Label owner;
        HorzAlignment hAlignment;
        VertAlignment vAlignment;

        public TextOptions(Label owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set
            {
                hAlignment = value;
                Apply();
            }
        }

        public VertAlignment VAlignment
        {
            get { return vAlignment; }
            set
            {
                vAlignment = value;
                Apply();
            }
        }

        private void Apply()
        {
            if (owner != null)
            {
                // ContentAlignment holds one bit per cell of a 3 x 3 grid, four bits to a row.
                var column = Math.Max(0, (int)hAlignment - 1);
                var row = Math.Max(0, (int)vAlignment - 1);
                owner.TextAlign = (ContentAlignment)(1 << (column + 4 * row));
            }
        }
    }
}
