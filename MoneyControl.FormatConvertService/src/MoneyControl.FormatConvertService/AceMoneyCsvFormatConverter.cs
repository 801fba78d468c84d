/*
 * Turns one-line quoted CSV records into transactions after the base class drops the header line.
 * Each line is split on a quote-comma pair and each field is stripped of quotes. Payee and
 * category text are then resolved through the persistence brokers, and the sign of the amount
 * comes from which money column is filled.
 */
using System;
using MoneyControl.Domain;
using MoneyControl.Persistence;

namespace MoneyControl.FormatConvertService
{
    public class AceMoneyCsvFormatConverter : AbstractFormatConverter
    {
        /// <summary>
        /// Splitting on a quote followed by a comma keeps commas inside quoted fields intact; the
        /// leftover quotes are removed by TrimDoubleQuotes. This hides the base SEPARATOR.
        /// </summary>
        private const string SEPARATOR = "\",";

        #region CONSTRUCTORS
        public AceMoneyCsvFormatConverter() 
            : base(1, true)
        {
        }
        #endregion
        
        
        // Type	- ignore
        // Date
        // Payer/Payee
        // Category
        // Memo	- ignore
        // Expense
        // Income
        // Balance	- ignore
        // Notes

        protected override Transaction TransactionFrom(string blockData)
        {
            Transaction
                transaction = new Transaction();
            try
            {
                string[] 
                    dataArray = blockData.Split(new string[] { SEPARATOR }, StringSplitOptions.None);
                transaction.Description = String.Empty;
                transaction.TransactionDate = DateTime.Parse(dataArray[1].TrimDoubleQuotes());

                string 
                    payeeData = dataArray[2].TrimDoubleQuotes();
                if (payeeData != String.Empty)
                    transaction.Payee =  new PayeeBroker().PayeeMatching(payeeData); 

                string
                    categoryData = dataArray[3].TrimDoubleQuotes();
                if (categoryData != String.Empty)
                {
                    // Colon-delimited category paths are rewritten with Category.SEPARATOR before
                    // they are looked up by display string.
                    categoryData = categoryData.Replace(":", Category.SEPARATOR);
                    transaction.SetCategory(new CategoryBroker().CategoryMatchingDisplayString(categoryData));
                }

                bool
                    isExpense = true;
                string
                    amountRaw = dataArray[5].TrimDoubleQuotes();
                // An empty expense column means income: expense "25.00" gives -25.00, and an empty
                // expense with income "25.00" gives 25.00. If both are empty, Amount is left
                // unset.
                if (amountRaw == String.Empty)
                {
                    amountRaw = dataArray[6].TrimDoubleQuotes();
                    isExpense = false;
                }
                if (amountRaw != String.Empty)
                    transaction.Amount = decimal.Parse(amountRaw) * (isExpense ? -1 : 1);
                
                // Notes are optional and are set only when a ninth field exists.
                if (dataArray.Length > 8)
                    transaction.Notes = dataArray[8].TrimDoubleQuotes();
            }
            catch (Exception exception)
            {
                // Logs the message and the raw line, then rethrows, so conversion stops at the
                // first bad line.
                Console.WriteLine(exception.Message);
                Console.WriteLine(blockData);
                throw exception;
            }
            return transaction;
        }

      
    }
}
