namespace MoneyControlDesktop.Reports
{
    /// <summary>
    /// All controls that direclty participate with the data model and update
    /// the UI are to implment this interface
    /// </summary>
    public interface IReportControl
    {
        /// <summary>
        /// Called to rebuild the report from the current data.
        /// </summary>
        void RefreshReport();
    }
}
