/*
 * Lists the transaction kinds, each with display text and a matching string column name.
 */
using Framework.Utilities.DataColumn;
using Framework.Utilities.EnumeratingDescription;

namespace MoneyControl.Domain
{
    /// <summary>
    /// Values are set explicitly to +1, -1 and 0 rather than counting up from zero. Deposit and
    /// Withdrawal are opposite in sign, and Transfer is zero.
    /// </summary>
    public enum TypeOfTransaction
    {
        [EnumDescription("Deposit")]
        [DataColumn(ColumnName = "Deposit", DataType = typeof(string))]
        Deposit = +1,

        [EnumDescription("Withdrawal")]
        [DataColumn(ColumnName = "Withdrawal", DataType = typeof(string))]
        Withdrawal = -1,

        [EnumDescription("Transfer")]
        [DataColumn(ColumnName = "Transfer", DataType = typeof(string))]
        Transfer = 0
    }
}
