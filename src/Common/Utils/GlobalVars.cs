namespace VaultExplorer.Common.Utils
{
    public static class GlobalVars
    {
        /// <summary>
        /// The host's design data; null until the host sets it.
        /// </summary>
        public static EDesignData EDesignData { get; set; }
    }
}
