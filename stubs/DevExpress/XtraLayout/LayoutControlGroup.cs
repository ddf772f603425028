// Stand-in for DevExpress (a commercial WinForms suite that no registry here serves): items and
// groups of a LayoutControl, in order; look settings are kept as plain values.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup
    {
        readonly List<object> items = new List<object>();
        readonly LayoutControl owner;

        public LayoutControlGroup()
        {
        }

        internal LayoutControlGroup(LayoutControl owner)
        {
            this.owner = owner;
        }

        public bool TextVisible { get; set; }

        public bool GroupBordersVisible { get; set; }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public LayoutControlItem AddItem()
        {
            var item = new LayoutControlItem();
            items.Add(item);
            owner?.PerformLayout();
            return item;
        }

        public void Add(LayoutControlGroup group)
        {
            items.Add(group);
            owner?.PerformLayout();
        }

        internal void Clear()
        {
            items.Clear();
        }

        /// <summary>
        /// The controls of this group's items and of its groups' items, in order.
        /// </summary>
        internal IEnumerable<Control> GetControls()
        {
            foreach (var item in items)
            {
                var group = item as LayoutControlGroup;
                var controls = group != null ? group.GetControls() : new[] { ((LayoutControlItem)item).Control };

                foreach (var control in controls.Where(i => i != null))
                {
                    yield return control;
                }
            }
        }
    }
}
