/*
 * Checks what a first start does to a new database: the setup creates the UnAssigned category and
 * account groups but no licence. The first licence request then makes a trial licence and stores
 * it, and a second request reads it back unchanged. The tests also check that the setup accepts an
 * existing database and refuses a file that is not one.
 */
using System.IO;
using MoneyControl.Persistence;
using MoneyControlDesktop;
using NUnit.Framework;

namespace MoneyControl.Tests
{
    /// <summary>
    /// First start makes the database and a trial licence; later starts read it back
    /// </summary>
    [TestFixture]
    public class StartTests
    {
        [Test]
        public void FirstStartMakesSchemaAndTrialLicenceThatLaterStartsReadBack()
        {
            TestDatabase.Fresh();
            Assert.AreEqual("UnAssigned", new CategoryBroker().UnAssignedCategory().Name);
            Assert.IsNotEmpty(new TypeOfAccountGroupBroker().ActiveGroups());
            // No licence exists until the licence provider is first asked for one.
            Assert.IsNull(new LicenseBroker().GetLicense());

            var first = (RuntimeRegistryLicense)new FileLicenseProvider().GetLicenseForRuntime(typeof(MainWindow));
            string stored = new LicenseBroker().GetLicense().Data;
            // The second request reads the licence stored by the first, which is why the stored
            // data and the key must match.
            var second = (RuntimeRegistryLicense)new FileLicenseProvider().GetLicenseForRuntime(typeof(MainWindow));

            Assert.IsTrue(first.IsInTrial);
            Assert.IsTrue(second.IsInTrial);
            Assert.AreEqual(stored, new LicenseBroker().GetLicense().Data);
            Assert.AreEqual(first.LicenseKey, second.LicenseKey);
            // The key is compared against the stored text, so an unencrypted store would fail
            // here.
            Assert.IsFalse(stored.Contains(first.LicenseKey), "the stored licence is encrypted");
            Assert.IsTrue(new MoneyControlInstallHelper().SetupDatabase(TestDatabase.ConnectionString), "an existing MoneyControl database is accepted");
        }

        [Test]
        public void FileThatIsNoMoneyControlDatabaseIsRefused()
        {
            // The text is written in the working directory under a .db name and fed to the same
            // setup used for real databases.
            File.WriteAllText("NotADatabase.db", "these are not the bytes of a SQLite database, just some text that is long enough");
            Assert.IsFalse(new MoneyControlInstallHelper().SetupDatabase("Data Source=NotADatabase.db;Pooling=False"));
        }
    }
}
