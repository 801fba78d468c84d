using System.Data;
using MoneyControl.Domain;

namespace MoneyControlDesktop
{
    /// <summary>
    /// Indicates the account to view
    /// </summary>
    public delegate void AccountSelectedDelegate(Account account);

    /// <summary>
    /// Identifies the entity (e.g. Account) for which the command type (e.g. Edit)
    /// should be bound.
    /// </summary>
    public enum CommandEntityType
    {
        /// <summary>
        /// Default is the first member, so it is the value (zero) an unassigned CommandEntityType
        /// holds.
        /// </summary>
        Default,
        Account,
        Transaction,
        Category,
        Payee,
        Bank,
        Report
    }

    /// <summary>
    /// Indicates the Command Manager to bind/unbind
    /// </summary>
    /// <param name="type">The entity whose commands are bound</param>
    public delegate void BindCommandsForHandler(CommandEntityType type);
    
    /// <summary>
    /// Supplies the value of a pie slice for the given data row
    /// </summary>
    public delegate double PieSliceValueForHandler(DataRow row);

    /// <summary>
    /// Supplies the text of a pie slice for the given data row
    /// </summary>
    public delegate string PieSliceTextForHandler(DataRow row);

    /// <summary>
    /// Some UI Event throw events to indicate an error condition. These commands
    /// are handled by the parent control. This deligate is used to indicate
    /// the executing that should be requested to the Command Manager.
    /// </summary>
    public delegate void CommandExecuteHandler();
    
    /// <summary>
    /// Some UI Event throw events to indicate a property change. These commands
    /// are handled by the parent control. This deligate is used to indicate
    /// the executing that should be requested to the Command Manager if the
    /// propert is valid.
    /// </summary>
    public delegate void CommandPropertyChangedHandler();

    /// <summary>
    /// Types of command that should be issued
    /// </summary>
    public enum CommandType
    {
        /// <summary>
        /// The order sets the underlying values, with AddNew as zero and so the value of an
        /// unassigned CommandType.
        /// </summary>
        AddNew,
        Edit,
        Delete
    }

    /// <summary>
    /// Some UI Event throw events to indicate some selection. These commands
    /// are handled by the parent control. This deligate is used when the user
    /// a select a particular tab for display
    /// </summary>
    public delegate void SelectTabEventHandler(UITabs tabToSelect);
}
