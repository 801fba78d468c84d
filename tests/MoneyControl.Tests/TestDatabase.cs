/*
 * Gives tests a new database file by deleting the configured one and running the program's own
 * setup on it, then points the unit of work at the fluent session factory. Fresh must run before a
 * test touches any broker.
 */
using System.Configuration;
using System.IO;
using Framework.Persistence.Repository;
using MoneyControlDesktop;
using NUnit.Framework;

namespace MoneyControl.Tests
{
    /// <summary>
    /// Gives each test a new SQLite database made by the program's own setup
    /// </summary>
    public static class TestDatabase
    {
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString; }
        }

        public static void Fresh()
        {
            // The current unit of work is disposed first so no session from an earlier test
            // carries over into the new database.
            UnitOfWork.Current.Dispose();
            string file = MoneyControlInstallHelper.DatabaseFileFor(ConnectionString);
            // File.Delete does not throw when the file is missing, so the first run needs no
            // existing database.
            File.Delete(file);
            Assert.IsTrue(new MoneyControlInstallHelper().SetupDatabase(ConnectionString));
            // Set after the setup, so later units of work open sessions on the newly made
            // database.
            UnitOfWork.SessionFactory = MoneyControl.Persistence.Fluent.FluentConfiguration.SessionFactory;
        }
    }
}
