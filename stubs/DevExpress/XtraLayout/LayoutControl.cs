// Stand-in for DevExpress (a commercial WinForms suite that no registry here serves): stacks the
// controls of its items top to bottom, full width, each at its own height.
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel
    {
        public LayoutControl()
        {
            Root = new LayoutControlGroup(this);
            AutoScroll = true;
        }

        public LayoutControlGroup Root { get; }

        public bool AllowCustomization { get; set; }

        /// <summary>
        /// Removes every item; removeControls also takes their controls off this control, and
        /// disposeControls disposes them.
        /// </summary>
        public void Clear(bool removeControls, bool disposeControls)
        {
            var controls = Root.GetControls().ToList();
            Root.Clear();

            foreach (var control in controls)
            {
                if (removeControls)
                {
                    Controls.Remove(control);
                }

                if (disposeControls)
                {
                    control.Dispose();
                }
            }

            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);

            var top = AutoScrollPosition.Y;

            foreach (var control in Root.GetControls())
            {
                control.SetBounds(0, top, ClientSize.Width, control.Height);
                top += control.Height;
            }
        }
    }
}
