using MoneyControl.Domain;
using Framework.Domain;

namespace MoneyControlDesktop.Reports
{
    /// <summary>
    /// Some UI Event throw events to indicate an element selection. These commands
    /// are handled by the parent control. This deligate is used to indicate
    /// the executing that should be performed
    /// </summary>
    public delegate void ReportSelectedHandler(Report report);
    
    /// <summary>
    /// Indicates the date range that was selected by the user
    /// </summary>
    public delegate void MonthSelectedHandler(DateRange selectedRange);
    
    /// <summary>
    /// Indicates the payee that was selected by the user
    /// </summary>
    public delegate void PayeeSelectedHandler(Payee selectedPayee);
    
    /// <summary>
    /// Indicates the category that was selected by the user
    /// </summary>
    public delegate void CategorySelectedHandler(Category selectedCategory);
}
