// Stand-in for DevExpress (a commercial WinForms suite that no registry here serves): a panel
// with a thin border or none.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle = BorderStyles.Simple;

        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                Invalidate();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (borderStyle == BorderStyles.Simple)
            {
                // This stub always draws the border in SystemColors.ControlDark, whereas
                // DevExpress takes the border from the current skin or look and feel.
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }
    }
}
