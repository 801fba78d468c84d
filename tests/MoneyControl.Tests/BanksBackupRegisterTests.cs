using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Framework.Persistence.Repository;
using MoneyControl.Domain;
using MoneyControl.Persistence;
using MoneyControlDesktop;
using MoneyControlDesktop.MenuActions;
using NUnit.Framework;

namespace MoneyControl.Tests
{
    /// <summary>
    /// Banks, backup and restore, registration against the licence server stand-in
    /// </summary>
    [TestFixture]
    public class BanksBackupRegisterTests
    {
        private static string[] BankNames()
        {
            // The unit of work is dropped so the names come from the database. They are sorted so
            // the check does not depend on storage order.
            UnitOfWork.Current.Dispose();
            return new BankBroker().AllBanks().Select(b => b.Name).OrderBy(n => n).ToArray();
        }

        [Test]
        public void BanksAreSavedAndRemovedKeepingTheirAccounts()
        {
            TestDatabase.Fresh();
            Bank first = new Bank("First Bank", "FB", "", "www.first.example", "first.png");
            new BankBroker().SaveBank(first);
            new BankBroker().SaveBank(new Bank("Second Bank", "SB", "", "", ""));
            new AccountBroker().SaveAccount(new Account("123", new TypeOfAccountGroupBroker().ActiveGroups()[0], first, false, null, DateTime.Today, 0, 0));
            CollectionAssert.AreEqual(new[] { "First Bank", "Second Bank" }, BankNames());

            new BankBroker().RemoveBank(new BankBroker().BankWith(first.Oid));
            CollectionAssert.AreEqual(new[] { "Second Bank" }, BankNames());
            // Removing a bank keeps its account and leaves that account with no bank.
            Assert.IsNull(new AccountBroker().AllAccounts().Single().Bank);
        }

        [Test]
        public void RestoreBringsBackTheDataOfTheBackup()
        {
            TestDatabase.Fresh();
            new BankBroker().SaveBank(new Bank("Before Backup", "", "", "", ""));
            string backup = Path.Combine(TestContext.CurrentContext.WorkDirectory, "MoneyControlTests.bak");
            ToolsBackupForm.BackupTo(backup);
            new BankBroker().SaveBank(new Bank("After Backup", "", "", "", ""));

            ToolsRestoreForm.RestoreFrom(backup);
            CollectionAssert.AreEqual(new[] { "Before Backup" }, BankNames());
        }

        [Test]
        public void KeysAreRefusedAndTheLicenceStaysTrial()
        {
            TestDatabase.Fresh();
            // A blank key must throw before any network call is made.
            Assert.Throws<ArgumentException>(() => HelpRegisterForm.Register(" "), "an empty key is refused before any call");

            // This path climbs five levels from the test output folder to the folder that holds
            // stubs.
            string script = Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "..", "..", "..", "..", "stubs", "LicenseServer", "license_server.py");
            Process server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.GetFullPath(script) + "\"") { UseShellExecute = false });
            try
            {
                // This waits up to 50 × 100 ms = 5 s for the server to accept connections. If it
                // never does, Register still runs.
                for (int i = 0; i < 50 && !Listening(); i++)
                    Thread.Sleep(100);
                Assert.IsNull(HelpRegisterForm.Register("ABCD-1234"));
            }
            finally
            {
                // Only a server that is still running is killed, because Kill on an exited process
                // throws.
                if (!server.HasExited) server.Kill();
            }
            // A refused key must leave the stored licence in trial.
            Assert.IsTrue(((RuntimeRegistryLicense)new FileLicenseProvider().GetLicenseForRuntime(typeof(MainWindow))).IsInTrial);
        }

        private static bool Listening()
        {
            try { new TcpClient("127.0.0.1", 8765).Close(); return true; }
            catch (SocketException) { return false; }
        }
    }
}
