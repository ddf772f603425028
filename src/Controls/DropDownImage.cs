using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using VaultExplorer.Controls.EventArguments;

namespace VaultExplorer.Controls
{
    /// <summary>
    /// A link-style label with a dropdown arrow. Clicking it opens a menu of its items; choosing
    /// one shows its display name and raises OnSelectionChange.
    /// </summary>
    public partial class DropDownImage : UserControl
    {
        const int ArrowWidth = 16;

        readonly List<MenuItemWrapper> items = new List<MenuItemWrapper>();
        readonly Font boldFont;
        bool mouseOver;

        public DropDownImage()
        {
            InitializeComponent();

            boldFont = new Font(menu.Font, FontStyle.Bold);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public event EventHandler<MenuSelectionEventArgs> OnSelectionChange;

        #region Properties
        /// <summary>
        /// The text colour while the mouse is over the control; Color.Empty keeps ForeColor.
        /// </summary>
        public Color MouseOverColor { get; set; }

        /// <summary>
        /// When set, a new selection fits the width to its text and the arrow.
        /// </summary>
        public bool RecalculateWidthOnSelectionChange { get; set; }

        /// <summary>
        /// When set, the chosen item is bold in the menu.
        /// </summary>
        public bool ShowBoldSelection { get; set; }

        /// <summary>
        /// When set, the menu opens from the left edge towards the right; otherwise from the right
        /// edge towards the left.
        /// </summary>
        public bool ShowFromLeftToRight { get; set; }
        #endregion

        /// <summary>
        /// Replaces the items. With selectFirst, the first item is chosen and OnSelectionChange is
        /// raised with sender; otherwise the control shows emptyText.
        /// </summary>
        public void LoadItems(List<MenuItemWrapper> newItems, bool selectFirst, string emptyText, object sender)
        {
            items.Clear();
            items.AddRange(newItems);

            menu.Items.Clear();

            foreach (var item in items)
            {
                var menuItem = new ToolStripMenuItem(item.DisplayName) { Tag = item };
                menuItem.Click += MenuItemClick;
                menu.Items.Add(menuItem);
            }

            if (selectFirst && items.Count > 0)
            {
                ChooseItem(items[0], sender);
            }
            else
            {
                SetText(emptyText);
            }
        }

        /// <summary>
        /// Chooses the item with that ID as the menu would, raising OnSelectionChange with sender.
        /// An unknown ID changes nothing.
        /// </summary>
        public void TriggerSelectionChange(string id, object sender)
        {
            var item = items.FirstOrDefault(i => i.ID == id);

            if (item != null)
            {
                ChooseItem(item, sender);
            }
        }

        private void ChooseItem(MenuItemWrapper item, object sender)
        {
            foreach (ToolStripItem menuItem in menu.Items)
            {
                menuItem.Font = ShowBoldSelection && menuItem.Tag == item ? boldFont : menu.Font;
            }

            SetText(item.DisplayName);

            OnSelectionChange?.Invoke(sender ?? this, new MenuSelectionEventArgs { SelectedItem = item });
        }

        private void SetText(string text)
        {
            Text = text;

            if (RecalculateWidthOnSelectionChange)
            {
                Width = TextRenderer.MeasureText(text, Font).Width + ArrowWidth;
            }

            Invalidate();
        }

        #region Event Handlers
        private void MenuItemClick(object sender, EventArgs e)
        {
            ChooseItem((MenuItemWrapper)((ToolStripItem)sender).Tag, this);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            if (e.Button == MouseButtons.Left)
            {
                if (ShowFromLeftToRight)
                {
                    menu.Show(this, new Point(0, Height), ToolStripDropDownDirection.BelowRight);
                }
                else
                {
                    menu.Show(this, new Point(Width, Height), ToolStripDropDownDirection.BelowLeft);
                }
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            mouseOver = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseOver = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            var color = mouseOver && !MouseOverColor.IsEmpty ? MouseOverColor : ForeColor;
            var textBounds = new Rectangle(0, 0, Width - ArrowWidth, Height);

            TextRenderer.DrawText(e.Graphics, Text, Font, textBounds, color, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);

            var x = Width - ArrowWidth / 2;
            var y = Height / 2;

            using (var brush = new SolidBrush(color))
            {
                e.Graphics.FillPolygon(brush, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
            }
        }
        #endregion
    }
}
