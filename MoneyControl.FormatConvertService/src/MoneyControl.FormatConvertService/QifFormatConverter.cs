/*
 * Reads records made of lines and ended by a line holding only "^", and turns them into
 * transactions. ReadBlock collects a record's non-blank lines and picks the first lines starting
 * with the date, payee and amount letters. It removes their commas and packs them as
 * "date,payee,amount" for TransactionFrom. The base class discards the first line of the input
 * before the first record is read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MoneyControl.Domain;

namespace MoneyControl.FormatConvertService
{
    [Serializable]
    public class QifFormatConverter : AbstractFormatConverter
    {
        #region CONSTANTS
        private const char COMMA_SEPARATOR = ',';

        private const char END_OF_BLOCK_CHAR = '^';
        private const char DATE_FIRST_CHAR = 'D';
        private const char PAYEE_FIRST_CHAR = 'P';
        private const char AMOUNT_FIRST_CHAR = 'T';

        private const string BLOCK_FORMAT = "{0},{1},{2}";
        #endregion
        #region CONSTRUCTORS
        public QifFormatConverter()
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
                string[] dataArray = blockData.Split(COMMA_SEPARATOR);

                // The date uses DateTime.Parse, which depends on the current culture, and the
                // payee line becomes the description.
                transaction.TransactionDate = DateTime.Parse(dataArray[0]);
                transaction.Description = dataArray[1];
                transaction.Amount = decimal.Parse(dataArray[2]);
                transaction.Payee = PayeeWith(ParsePayerDetails(transaction.Description));
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                Console.WriteLine(blockData);
                throw exception;
            }
            return transaction;
        }

        protected override string ReadBlock()
        {
            StringBuilder 
                blockBuffer = new StringBuilder();
            List<string> 
                blockLines = new List<string>();
            
            // Refreshes EndOfReader after every line, so the base loop stops after the final
            // record, even when that record has no closing "^".
            while (EndOfReader.Equals(false))
            {
                string
                    currentLine = Reader.ReadLine();
                EndOfReader = Reader.EndOfStream;

                // An exact match with no trimming, so "^" followed by spaces is kept as an
                // ordinary line.
                if (currentLine.Equals(END_OF_BLOCK_CHAR.ToString()))
                    break;
                if (!currentLine.Equals(string.Empty))
                    blockLines.Add(currentLine);
            }
            // A "^" with no lines before it, or blank lines at the end, gives an empty block that
            // the base loop skips.
            if (blockLines.Count > 0)
            {
                string
                    dateData = FieldDataFor(DATE_FIRST_CHAR, blockLines),
                    payeeData = FieldDataFor(PAYEE_FIRST_CHAR, blockLines),
                    amountData = FieldDataFor(AMOUNT_FIRST_CHAR, blockLines);
                
                return string.Format(BLOCK_FORMAT, dateData, payeeData, amountData);
            }
            return string.Empty;
        }

        private string FieldDataFor(char firstCharacter, List<string>  blockLines)
        {
            foreach (string qifLine in blockLines)
            {
                // Blank lines were filtered out, so every line has a first character. For example,
                // "T-1,234.50" yields "-1234.50".
                if (qifLine[0].Equals(firstCharacter))
                    return qifLine.Substring(1).Replace(COMMA_SEPARATOR.ToString(), "");
            }
            return String.Empty;
        }
    }
}
