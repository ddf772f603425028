/*
 * Carries the DropDownImage item just chosen, by menu or code.
 */
using System;

namespace VaultExplorer.Controls.EventArguments
{
    public class MenuSelectionEventArgs : EventArgs
    {
        public MenuItemWrapper SelectedItem { get; set; }
    }
}
