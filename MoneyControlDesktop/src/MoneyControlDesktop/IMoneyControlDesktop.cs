namespace MoneyControlDesktop
{
    /// <summary>
    /// All controls that directly participate with the data model and update
    /// the UI are to implment this interface
    /// </summary>
    public interface IMoneyControl
    {
        /// <summary>
        /// Called to redraw the control from the current state of the data model.
        /// </summary>
        void RefreshControl();
    }

    /// <summary>
    /// All tab controls that directly participate with other controls within 
    /// the tab are to implment this interface
    /// </summary>
    internal interface ITabControl
    {
        /// <summary>
        /// The argument is the control that raised the button click.
        /// </summary>
        void FrontButtonClick(object control);
        void BackButtonClick(object control);
    }
}
