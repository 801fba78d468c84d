/*
 * NUnit tests run against a fresh database for each test. They cover the trial limit on accounts,
 * stored account fields, the balance change from posting, editing and removing a transaction,
 * imports of bank files that skip repeats, and removing an account with its transactions. Reread
 * disposes the current unit of work before reading, so a balance assert checks what was stored
 * rather than the object already in memory. NewAccount saves a new "First Bank" for each account.
 */
using System;
using System.IO;
using Framework.Persistence.Repository;
using MoneyControl.Domain;
using MoneyControl.Persistence;
using MoneyControlDesktop;
using NUnit.Framework;

namespace MoneyControl.Tests
{
    /// <summary>
    /// Accounts (trial limit, save), transactions (post, edit, remove move the balance), import of bank files
    /// </summary>
    [TestFixture]
    public class AccountsTests
    {
        [SetUp]
        public void SetUp()
        {
            TestDatabase.Fresh();
        }

        [Test]
        public void TrialKeepsTwoAccountsAndSavedAccountReadsBack()
        {
            var broker = new AccountBroker();
            Account first = NewAccount("111-A", 100m);
            // CanAddAccount(true) allows a second account but refuses a third, while
            // CanAddAccount(false) puts no limit at two.
            Assert.IsTrue(broker.CanAddAccount(true));
            NewAccount("222-B", 0m);
            Assert.IsFalse(broker.CanAddAccount(true), "a third account is refused in trial");
            Assert.IsTrue(broker.CanAddAccount(false));

            Account read = Reread(first);
            Assert.AreEqual("111-A", read.AccountNumber);
            Assert.AreEqual("First Bank", read.Bank.Name);
            Assert.AreEqual("Savings", read.AccountGroup.Description);
            // A new account's balance starts at its initial balance.
            Assert.AreEqual(100m, read.Balance);

            read.InitialBalance = 150m;
            new AccountBroker().SaveAccount(read);
            // Raising the initial balance from 100 to 150 moves the balance by the change of 50,
            // to 150.
            Assert.AreEqual(150m, Reread(read).Balance, "a new initial balance moves the balance by its change");
        }

        [Test]
        public void PostEditRemoveMoveTheBalance()
        {
            Account account = NewAccount("111-A", 100m);
            Transaction posted = Transaction.New(account);
            posted.Payee = new PayeeBroker().PayeeMatching("Corner Grocery");
            posted.SetCategory(new CategoryBroker().CategoryMatchingDisplayString("Food"));
            posted.Amount = -30m;
            new TransactionBroker().SaveTransactionFor(account, posted);
            // 100 + (-30) = 70.
            Assert.AreEqual(70m, Reread(account).Balance);

            Transaction edited = new TransactionBroker().TransactionWith(posted.Oid);
            edited.Amount = -50m;
            edited.SetCategory(new CategoryBroker().CategoryMatchingDisplayString("Food->Fruit"));
            new TransactionBroker().Save(edited);
            // The amount changes from -30 to -50, a change of -20, so the balance goes from 70 to
            // 50. rows[0] is the only transaction of the account.
            Assert.AreEqual(50m, Reread(account).Balance);
            var rows = new TransactionBroker().TransactionDataSetFor(new AccountBroker().AccountWith(account.Oid), DateRangeProvider.DateRanges[DateRangeProvider.ALL]).Tables[0].Rows;
            Assert.AreEqual("Food->Fruit", rows[0]["CategoryName"]);

            Transaction removed = new TransactionBroker().TransactionWith(posted.Oid);
            new TransactionBroker().RemoveTransaction(removed.Account, removed);
            // Removal takes the -50 back out, returning the balance to 100, and the transaction
            // can no longer be read.
            Assert.AreEqual(100m, Reread(account).Balance);
            Assert.IsNull(new TransactionBroker().TransactionWith(posted.Oid));
        }

        /// <summary>
        /// Each case gives a file found in the test directory, whether to read it as an AceMoney
        /// CSV, the number of transactions it holds and the balance they give from a zero initial
        /// balance.
        /// </summary>
        [TestCase("Transactions.csv", false, 4, 1395.80)]
        [TestCase("AceMoney.csv", true, 2, 774.50)]
        [TestCase("Transactions.qif", false, 2, 187.66)]
        [TestCase("Transactions.qfx", false, 2, -69.99)]
        public void ImportPostsEachTransactionOnce(string file, bool aceMoneyCsv, int count, decimal total)
        {
            Account account = NewAccount("111-A", 0m);
            string path = Path.Combine(TestContext.CurrentContext.TestDirectory, file);
            // The first import returns its count. The second import's return is not checked; the
            // row count below shows that it added nothing.
            Assert.AreEqual(count, AccountTransactions.ImportFile(account, path, aceMoneyCsv));
            AccountTransactions.ImportFile(account, path, aceMoneyCsv);

            account = Reread(account);
            Assert.AreEqual(total, account.Balance);
            Assert.AreEqual(count, new TransactionBroker().TransactionDataSetFor(account, DateRangeProvider.DateRanges[DateRangeProvider.ALL]).Tables[0].Rows.Count,
                "a second import of the same file adds nothing");
            Account other = NewAccount("222-B", 0m);
            AccountTransactions.ImportFile(other, path, aceMoneyCsv);
            // Repeats are detected per account, so the same file imports fully into a second
            // account.
            Assert.AreEqual(total, Reread(other).Balance, "the same file in another account is no duplicate");
        }

        // one session from posting to removal, as the program keeps it
        [Test]
        public void RemovedAccountTakesTheTransactionsPostedAndImportedInTheSameRun()
        {
            Account removed = NewAccount("111-A", 0m);
            Account kept = NewAccount("222-B", 10m);
            Transaction posted = Transaction.New(removed);
            posted.Amount = -30m;
            new TransactionBroker().SaveTransactionFor(removed, posted);
            AccountTransactions.ImportFile(removed, Path.Combine(TestContext.CurrentContext.TestDirectory, "Transactions.qif"), false);
            AccountTransactions.ImportFile(kept, Path.Combine(TestContext.CurrentContext.TestDirectory, "Transactions.csv"), false);

            new AccountBroker().RemoveAccount(removed);

            Assert.IsNull(new AccountBroker().AccountWith(removed.Oid));
            Assert.IsEmpty(new TransactionBroker().TransactionsFor(removed, DateRangeProvider.DateRanges[DateRangeProvider.ALL]));
            // kept starts at 10, and Transactions.csv adds 1395.80, as in its import case: 10 +
            // 1395.80 = 1405.80. Removing the other account leaves this balance untouched.
            Assert.AreEqual(1405.80m, Reread(kept).Balance);
        }

        private static Account NewAccount(string number, decimal initialBalance)
        {
            var bank = new Bank("First Bank", null, null, null, null);
            new BankBroker().SaveBank(bank);
            // Index 1 must be the "Savings" group that the first test asserts, so this depends on
            // the order of groups in the fresh database.
            var account = new Account { AccountNumber = number, Bank = bank, AccountGroup = new TypeOfAccountGroupBroker().ActiveGroups()[1],
                DateOpened = DateTime.Today, InitialBalance = initialBalance };
            new AccountBroker().SaveAccount(account);
            return account;
        }

        /// <summary>The account as a later start of the program reads it</summary>
        private static Account Reread(Account account)
        {
            // Tests that skip this call keep working on the objects of the current session.
            UnitOfWork.Current.Dispose();
            return new AccountBroker().AccountWith(account.Oid);
        }
    }
}
