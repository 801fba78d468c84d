/*
 * Extracts transactions from tag-based statement text by scanning for <STMTTRN> records. ReadBlock
 * skips lines up to a start tag and collects lines up to the end tag. It then pulls out the values
 * after the date, name and amount tags, removes their commas and packs them as "date,name,amount".
 * TransactionFrom splits that string again to build the Transaction. The base class still discards
 * one header line before scanning begins.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MoneyControl.Domain;

namespace MoneyControl.FormatConvertService
{
    [Serializable]
    public class QfxFormatConverter : AbstractFormatConverter
    {
        #region CONSTANTS
        private const char COMMA_SEPARATOR = ',';

        private const string BLOCK_FORMAT = "{0},{1},{2}";

        private const string BLOCK_START_STRING = "<STMTTRN>";
        private const string BLOCK_END_STRING = "</STMTTRN>";

        private const string LINE_START_FOR_DATE = "<DTPOSTED>";
        private const string LINE_START_FOR_PAYEE = "<NAME>";
        private const string LINE_START_FOR_AMOUNT = "<TRNAMT>";

        #endregion
        #region CONSTRUCTORS
        public QfxFormatConverter()
            : base(1, true)
        {
        }
        #endregion
        #region CUSTOM METHODS
        /// <summary>
        /// Reads only the first eight characters as year, month and day; any time or zone text
        /// after them is ignored, and a shorter value throws.
        /// </summary>
        private DateTime ReadDateTime(string raw)
        {
            string
                year = raw.Substring(0, 4),
                month = raw.Substring(4, 2),
                day = raw.Substring(6, 2);

            return new DateTime(int.Parse(year), int.Parse(month), int.Parse(day));
        }

        #endregion
        #region OVERRIDE METHODS
        protected override Transaction TransactionFrom(string blockData)
        {
            Transaction
                transaction = new Transaction();
            try
            {
                // Splitting on commas is reliable only because FieldDataFor removed commas from
                // every value; a missing tag yields an empty field that fails to parse below.
                string[] dataArray = blockData.Split(COMMA_SEPARATOR);

                transaction.TransactionDate = ReadDateTime(dataArray[0]); 
                transaction.Description = dataArray[1];
                transaction.Amount = decimal.Parse(dataArray[2]);
                // The payee is matched on the name with digits and punctuation stripped.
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

        /// <summary>
        /// Returns an empty string when no start tag remains, and the base loop skips it; the
        /// helpers below set EndOfReader so that loop can end.
        /// </summary>
        protected override string ReadBlock()
        {
            StringBuilder
                blockBuffer = new StringBuilder();
            List<string>
                blockLines = new List<string>();

            // ReadUntilBlockStart returns false only at end of stream, so this loop finishes after
            // one pass in either case.
            while (EndOfReader.Equals(false))
            {
                if (ReadUntilBlockStart())
                {
                    blockLines = ReadQfxBlockLines();
                    break;
                }
            }
            if (blockLines.Count > 0)
            {
                string
                    dateData = FieldDataFor(LINE_START_FOR_DATE, blockLines),
                    payeeData = FieldDataFor(LINE_START_FOR_PAYEE, blockLines),
                    amountData = FieldDataFor(LINE_START_FOR_AMOUNT, blockLines);

                return string.Format(BLOCK_FORMAT, dateData, payeeData, amountData);
            }
            return string.Empty;
        }

        private bool ReadUntilBlockStart()
        {
            while (EndOfReader.Equals(false))
            {
                string
                   currentLine = Reader.ReadLine();
                // The tag is compared after trimming spaces and tabs, so it must stand alone on
                // its line.
                if (TrimValue(currentLine) == BLOCK_START_STRING)
                    return true;
                // Refreshed only after a non-matching line; after a match, ReadQfxBlockLines takes
                // over updating the flag.
                EndOfReader = Reader.EndOfStream;
            }
            return false;
        }

        private List<string> ReadQfxBlockLines()
        {
            List<string>
                blockLines = new List<string>();

            while (EndOfReader.Equals(false))
            {
                string
                    currentLine = Reader.ReadLine();
                EndOfReader = Reader.EndOfStream;

                // Lines are kept untrimmed; blank ones are dropped and the end tag itself is not
                // stored.
                if (TrimValue(currentLine) == BLOCK_END_STRING)
                    break;
                if (!currentLine.Equals(string.Empty))
                    blockLines.Add(currentLine);
            }
            return blockLines;
        }

        private string FieldDataFor(string lineStart, List<string> blockLines)
        {
            foreach (string qfxLine in blockLines)
            {
                // The tag may appear anywhere in the line, and the first matching line wins.
                // Everything after the tag, including any closing tag, is returned with its commas
                // removed, so "<TRNAMT>-1,234.50" gives "-1234.50".
                if (qfxLine.IndexOf(lineStart) > -1)
                    return qfxLine.Substring(qfxLine.IndexOf(lineStart) + lineStart.Length).Replace(COMMA_SEPARATOR.ToString(), "");
            }
            return String.Empty;
        }

        private string TrimValue(string raw)
        {
            // Only spaces and tabs are trimmed; other whitespace, such as carriage returns, stays.
            return raw.Trim(new char[] { ' ', '\t' });
        }
        #endregion
    }
}
