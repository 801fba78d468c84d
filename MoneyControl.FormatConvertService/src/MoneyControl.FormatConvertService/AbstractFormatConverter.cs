/*
 * Reads a byte buffer as text lines, groups the lines into block strings and hands each block to a
 * subclass's TransactionFrom to build a Transaction. BinaryToTransactions keeps a MemoryStream and
 * StreamReader in the Stream and Reader properties, can skip one header line, and then calls
 * ReadBlock until EndOfReader turns true. The loop therefore depends on every ReadBlock override
 * setting EndOfReader. The default ReadBlock joins BlockLineCount lines with ";#". Helpers clean
 * payee text, parse marker-tagged timestamps and look up a Payee, and converting transactions back
 * to bytes throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MoneyControl.Persistence;
using MoneyControl.Domain;
using System.IO;
using System.Text.RegularExpressions;

namespace MoneyControl.FormatConvertService
{
    [Serializable]
    public abstract class AbstractFormatConverter : IFormatConverter, IDisposable
    {
        #region CONSTANTS
        /// <summary>
        /// The default ReadBlock puts this between consecutive lines of one block, but not after a
        /// block's last line.
        /// </summary>
        protected const string SEPARATOR = ";#";
        /// <summary>
        /// Matches every character that is not an ASCII letter or whitespace, so digits and
        /// punctuation are removed.
        /// </summary>
        protected const string REGEX_NON_CHARS_AND_SPACES = "[^a-zA-Z\\s]";
        /// <summary>
        /// Matches runs of two or more whitespace characters, which are then collapsed to a single
        /// space.
        /// </summary>
        protected const string REGEX_MATCHING_MORE_THAN_2_CONSEQ_SPACES = "\\s{2,}";
        #endregion
        #region CONSTRUCTORS
        /// <summary>
        /// blockLineCount is how many lines the default ReadBlock joins into one block; hasHeader
        /// makes BinaryToTransactions drop the first line.
        /// </summary>
        public AbstractFormatConverter(int blockLineCount, bool hasHeader)
        {
            BlockLineCount = blockLineCount;
            EndOfReader = false;
            HasHeader = hasHeader;
        }

        #endregion
        #region DISPOSE
        #pragma warning disable 612,618
        /// <summary>
        /// BinaryToTransactions calls this in its finally block, so the reader and stream are
        /// closed whether conversion returns or throws.
        /// </summary>
        public void Dispose()
        {
            if (Reader != null)
                Reader.Close();
            
            if (Stream != null)
                Stream.Close();
        }
        #pragma warning restore 612,618
        #endregion
        #region CONVERSION METHODS
        public List<Transaction> BinaryToTransactions(byte[] binaryData)
        {
            List<Transaction> transactionList = new List<Transaction>();
            string block = string.Empty;
            // The stream is stored in the Stream property so that Dispose can reach it and close
            // it.
            using (Stream = new MemoryStream(binaryData))
            {
                Reader = new StreamReader(Stream);
                // An empty buffer sets the flag at once, so neither the header skip nor the loop
                // runs and an empty list is returned.
                EndOfReader = Reader.EndOfStream;
                
                try
                {
                    // IF Format has Header, SKIP 1 Line.
                    if (!EndOfReader && (HasHeader))
                    {
                        // The header is discarded without being inspected; refreshing the flag
                        // makes a header-only input yield no transactions.
                        Reader.ReadLine();
                        EndOfReader = Reader.EndOfStream;
                    }

                    // Ends only when ReadBlock sets EndOfReader, so an override that never sets it
                    // would loop forever.
                    while (EndOfReader.Equals(false))
                    {
                        block = ReadBlock();
                        // A blank line with one-line blocks, or an override that finds no further
                        // record, produces an empty string, which is skipped.
                        if (!block.Equals(String.Empty))
                            transactionList.Add(TransactionFrom(block));
                    }
                }
                finally
                {
                    Dispose();
                }
            }
            return transactionList;
        }

        public byte[] TransactionsToBinary(List<Transaction> transactions)
        {
            throw new NotSupportedException();
        }
        #endregion
        #region HELPER METHODS
        /// <summary>
        /// Example: "AB #12 CD" loses '#', '1' and '2' to give "AB  CD", and the double space then
        /// collapses to give "AB CD".
        /// </summary>
        protected string ParsePayerDetails(string payeeDetails)
        {
            string modifiedPayee = Regex.Replace(payeeDetails, REGEX_NON_CHARS_AND_SPACES, "");
            return Regex.Replace(modifiedPayee, REGEX_MATCHING_MORE_THAN_2_CONSEQ_SPACES, " ");
        }

        protected bool IsGMTDate(string date)
        {
            // Only checks whether the literal marker "[0:GMT]" occurs anywhere in the text.
            return (date.IndexOf("[0:GMT]") > -1);
        }
        
        protected DateTime ParseGMTDate(string gmtDate)
        {
            /* REF : http://www.microsoft.com/products/works/content/newsletters/downlink18.mspx */
            gmtDate = gmtDate.Replace("[0:GMT]", "");
            // The remaining text must be exactly 14 digits in the order year, month, day, 24-hour
            // hour, minute, second; no time-zone conversion is applied.
            return DateTime.ParseExact(gmtDate, "yyyyMMddHHmmss", null);
        }

        protected Payee PayeeWith(string payeeDetails)
        {
            // Creates a new broker on each call; the matching itself is done by PayeeMatching.
            return new PayeeBroker().PayeeMatching(payeeDetails);
        }

        /// <summary>
        /// Refreshes EndOfReader before each read. With a count of 3 and only "a" and "b" left,
        /// this returns "a;#b;#". If the last line is read on the final pass, the flag is set only
        /// on the next call, which returns an empty block that the caller skips.
        /// </summary>
        protected virtual string ReadBlock()
        {
            StringBuilder blockBuffer = new StringBuilder();
            for (int i = 0; i < BlockLineCount; i++)
            {
                EndOfReader = Reader.EndOfStream;
                if (!EndOfReader)
                {
                    blockBuffer.Append(Reader.ReadLine());
                    blockBuffer.Append(((i + 1) == BlockLineCount) ? "" : SEPARATOR);
                }
                
            }
            return blockBuffer.ToString();
        }

        #endregion
        #region PROPERTIES
        private byte[] BinaryData
        {
            get { return i_BinaryData; }
            set { i_BinaryData = value; }
        }
        
        private int BlockIndex
        {
            get { return i_BlockIndex; }
            set { i_BlockIndex = value; }
        }
        
        protected virtual int BlockLineCount
        {
            get { return i_BlockLineCount; }
            set { i_BlockLineCount = value; }
        }

        protected virtual bool HasHeader
        {
            get { return i_HasHeader; }
            set { i_HasHeader = value; }
        }

        protected virtual MemoryStream Stream
        {
            get { return i_Stream; }
            set { i_Stream = value; }
        }

        protected virtual StreamReader Reader
        {
            get { return i_Reader; }
            set { i_Reader = value; }
        }

        /// <summary>
        /// A loop flag shared by BinaryToTransactions and the ReadBlock overrides; it reflects
        /// Reader.EndOfStream only as of the last time it was copied.
        /// </summary>
        protected virtual bool EndOfReader
        {
            get { return i_EndOfReader; }
            set { i_EndOfReader = value; }
        }

        #endregion
        #region ABSTRACT METHODS
        /// <summary>
        /// Receives one non-empty block from ReadBlock; any exception it throws leaves
        /// BinaryToTransactions after Dispose has run.
        /// </summary>
        protected abstract Transaction TransactionFrom(string blockData);
        #endregion
        #region PRIVATE FIELDS
        private int i_BlockLineCount;
        private byte[] i_BinaryData;
        private MemoryStream i_Stream;
        private StreamReader i_Reader;
        private int i_BlockIndex;
        private bool i_EndOfReader;
        private bool i_HasHeader;
        #endregion
    }
}
