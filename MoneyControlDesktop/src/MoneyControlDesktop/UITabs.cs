namespace MoneyControlDesktop
{
    /// <summary>
    /// Tabs available for display in the main window
    /// </summary>
    public enum UITabs
    {
        /// <summary>
        /// The order sets the underlying values, so Banking is zero and the default.
        /// </summary>
        Banking,
        Reports,
        Categories,
        Payees,
        Banks
    }
}
