/*
 * NUnit tests that start from a fresh test database holding one account. One test converts a CSV
 * file and saves the resulting transactions. The other two print the output of the payee-cleaning
 * patterns and a 14-digit timestamp format.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using MoneyControl.Domain;
using MoneyControl.Persistence;
using System.IO;
using NUnit.Framework;


namespace MoneyControl.FormatConvertService
{
    [TestFixture]
    public class CsvFormatConverterTests
    {
        #region SETUP AND TEARDOWN
        [SetUp]
        public void SetUpCsvFormatConverterTests()
        {
            MoneyControl.Tests.TestDatabase.Fresh();
            // The converted transactions are later attached to the account fetched by
            // AccountWith(1), so an account has to exist first.
            new AccountBroker().SaveAccount(new Account("1", null, null, false, null, DateTime.Today, 0m, 0m));
        }

        [TearDown]
        public void TearDownCsvFormatConverterTests()
        {

        }
        #endregion
        #region CsvFormatConverterTests
        [Test]
        public void TestTransactionsFrom()
        {
            byte[]
                csvData = null;

            List<Transaction>
                transactions = null;

            // The file is read from the working directory as raw bytes, which is the input
            // BinaryToTransactions expects.
            using (FileStream fileStream = File.OpenRead("Transactions.csv"))
            {
                using (BinaryReader binaryReader = new BinaryReader(fileStream))
                    csvData = binaryReader.ReadBytes((int)fileStream.Length);
            }
            using (CsvFormatConverter formatConverter = new CsvFormatConverter())
                transactions = formatConverter.BinaryToTransactions(csvData);
            
            
            TransactionBroker
                transactionBroker = new TransactionBroker();
            AccountBroker
                accountBroker = new AccountBroker();

            // Success here means conversion and saving raised no exception; the assertion below
            // does not inspect the transactions.
            transactionBroker.SaveTransactionsFor(accountBroker.AccountWith(1), transactions);

            Assert.AreEqual(1, 1);
        }

        [Test]
        public void RegExSamples()
        {
                // Applies the same two patterns as ParsePayerDetails, in the same order, and
                // prints the result.
                string 
                    testString = "SAMSCLUB #4743 PLANO TX 868425  04/28SAMSCLUB";

                string
                    modifiedString = Regex.Replace(testString, "[^a-zA-Z\\s]", "");
                modifiedString = Regex.Replace(modifiedString, "\\s{2,}", " ");
                Console.WriteLine(modifiedString);
        }

        [Test]
        public void DateTimeTest()
        {
            // "hh" is the 12-hour hour specifier, unlike the "HH" that ParseGMTDate uses for the
            // same 14-digit layout.
            Console.WriteLine(DateTime.Now.ToString("yyyyMMddhhmmss"));
            Console.WriteLine(DateTime.ParseExact("20080505120000", "yyyyMMddhhmmss", null));
        }
        #endregion
    }
}
