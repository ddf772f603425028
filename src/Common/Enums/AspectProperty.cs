namespace VaultExplorer.Common.Enums
{
    /// <summary>
    /// Which of its summary strings an aspect reports.
    /// </summary>
    public enum AspectProperty
    {
        NoSummary,
        Retrieving,
        Success
    }
}
