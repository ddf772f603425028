// Stand-in for DevExpress (a commercial WinForms suite that no registry here serves): shows its
// selected page alone, filling the control, inside a thin border when BorderStyle is Simple. It
// draws no page headers, as with ShowTabHeader False, the only value that the view uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : Control, ISupportInitialize
    {
        XtraTabPage selectedTabPage;
        BorderStyles borderStyle = BorderStyles.Simple;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Appearance = new AppearanceObject(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region Properties
        public XtraTabPageCollection TabPages { get; }

        public AppearanceObject Appearance { get; }

        /// <summary>
        /// LookAndFeel, MultiLine and PaintStyleName are only stored in this stub and change
        /// nothing drawn; in DevExpress they choose the paint style and let headers wrap onto
        /// several rows.
        /// </summary>
        public LookAndFeelSettings LookAndFeel { get; } = new LookAndFeelSettings();

        public DefaultBoolean MultiLine { get; set; }

        public string PaintStyleName { get; set; }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                UpdatePages();
            }
        }

        public DefaultBoolean ShowTabHeader { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return selectedTabPage; }
            set
            {
                selectedTabPage = value;
                UpdatePages();
            }
        }
        #endregion

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, while DevExpress holds back the control's
        /// layout between the two calls.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void UpdatePages()
        {
            foreach (var page in TabPages)
            {
                page.Visible = page == selectedTabPage;
            }

            PlaceSelectedPage();
            Invalidate();
        }

        #region Layout and painting
        private void PlaceSelectedPage()
        {
            if (selectedTabPage != null && TabPages.Contains(selectedTabPage))
            {
                var border = borderStyle == BorderStyles.Simple ? 1 : 0;
                selectedTabPage.Bounds = Rectangle.FromLTRB(border, border, Width - border, Height - border);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PlaceSelectedPage();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (borderStyle == BorderStyles.Simple)
            {
                var color = Appearance.Options.UseBorderColor ? Appearance.BorderColor : SystemColors.ControlDark;
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, color, ButtonBorderStyle.Solid);
            }
        }
        #endregion
    }
}
