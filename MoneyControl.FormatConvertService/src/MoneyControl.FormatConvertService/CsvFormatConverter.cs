/*
 * Parses one-line comma-separated bank records into transactions after the base class skips the
 * header. Two column layouts are told apart by field count. The payee is looked up from the
 * description once digits and punctuation are removed.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using MoneyControl.Domain;

namespace MoneyControl.FormatConvertService
{
    [Serializable]
    public class CsvFormatConverter : AbstractFormatConverter
    {
        private const char COMMA_SEPARATOR = ',';
        
        #region CONSTRUCTORS
        public CsvFormatConverter()
            : base(1, true)
        {
        }

        #endregion
        protected override Transaction TransactionFrom(string blockData)
        {
            Transaction
                transaction = new Transaction();
            try
            {
                string[] 
                    dataArray = Regex.Split(blockData, COMMA_SEPARATOR + "(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");

                // With more than four fields, the description is column 3 and the amount column 4;
                // otherwise they are columns 2 and 3. The date is column 1 in both layouts, and
                // column 0 is not read.
                if (dataArray.Count() > 4)
                {
                    transaction.Description = dataArray[3].TrimDoubleQuotes();
                    // The amount is not stripped of quotes, so it must be a bare number.
                    transaction.Amount = decimal.Parse(dataArray[4]);
                    // Values carrying the GMT marker go through ParseGMTDate; all others go
                    // through DateTime.Parse, which depends on the current culture.
                    transaction.TransactionDate = IsGMTDate(dataArray[1]) ? ParseGMTDate(dataArray[1]) : DateTime.Parse(dataArray[1]);
                    transaction.Payee = PayeeWith(ParsePayerDetails(transaction.Description));
                }
                else
                {
                    transaction.Description = dataArray[2].TrimDoubleQuotes();
                    transaction.Amount = decimal.Parse(dataArray[3]);
                    transaction.TransactionDate = IsGMTDate(dataArray[1]) ? ParseGMTDate(dataArray[1]) : DateTime.Parse(dataArray[1]);
                    transaction.Payee = PayeeWith(ParsePayerDetails(transaction.Description));
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                Console.WriteLine(blockData);
                throw exception;
            }
            return transaction;
        }

        
    }
}
