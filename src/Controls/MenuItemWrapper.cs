namespace VaultExplorer.Controls
{
    /// <summary>
    /// One item of a DropDownImage menu.
    /// </summary>
    public class MenuItemWrapper
    {
        public string ID { get; set; }

        public string DisplayName { get; set; }

        public object Tag { get; set; }
    }
}
