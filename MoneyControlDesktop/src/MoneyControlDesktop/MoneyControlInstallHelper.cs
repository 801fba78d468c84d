/*
 * Decides at startup whether the SQLite database behind a connection string can be used. A
 * database with no user tables is filled from the schema script embedded in the persistence
 * assembly. One that already has tables is accepted only when all five expected tables are
 * present. SetupDatabase opens one connection and runs the count queries and the script on it in
 * order, and DatabaseFileFor resolves the file path a connection string points to.
 */
using System.IO;
using Microsoft.Data.Sqlite;

namespace MoneyControlDesktop
{
    /// <summary>
    /// Prepares the database on start: a new file gets the schema and its reference rows,
    /// an existing one must be a MoneyControl database.
    /// </summary>
    public class MoneyControlInstallHelper
    {
        private const string SCHEMA_RESOURCE = "MoneyControl.Persistence.Schema.sql";
        /// <summary>
        /// Tables whose names start with sqlite_ are SQLite's own, so a brand-new or empty file
        /// counts 0 here.
        /// </summary>
        private const string COUNT_TABLES = "SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%'";
        private const string COUNT_MONEYCONTROL_TABLES =
            "SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name IN ('Accounts', 'Transactions', 'Categories', 'Parties', 'License')";

        public bool SetupDatabase(string connectionString)
        {
            try
            {
                using (SqliteConnection connection = new SqliteConnection(connectionString))
                {
                    connection.Open();
                    if (Scalar(connection, COUNT_TABLES) == 0)
                    {
                        Execute(connection, SchemaScript());
                        return true;
                    }
                    // Only the five listed names are counted, so extra tables don't matter, but a
                    // database holding, say, 3 of the 5 gives false.
                    return Scalar(connection, COUNT_MONEYCONTROL_TABLES) == 5;
                }
            }
            catch (SqliteException)
            {
                // Only SqliteException is turned into false; other exception types still propagate
                // to the caller.
                return false;
            }
        }

        public static string DatabaseFileFor(string connectionString)
        {
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                // DataSource is read after Open, which gives the database file that the connection
                // string resolved to.
                return connection.DataSource;
            }
        }

        private static string SchemaScript()
        {
            // The schema script is an embedded resource of the assembly that holds AccountBroker,
            // not of this program.
            using (Stream stream = typeof(MoneyControl.Persistence.AccountBroker).Assembly.GetManifestResourceStream(SCHEMA_RESOURCE))
            using (StreamReader reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        private static long Scalar(SqliteConnection connection, string sql)
        {
            using (SqliteCommand command = new SqliteCommand(sql, connection))
                return (long)command.ExecuteScalar();
        }

        private static void Execute(SqliteConnection connection, string sql)
        {
            using (SqliteTransaction transaction = connection.BeginTransaction())
            using (SqliteCommand command = new SqliteCommand(sql, connection, transaction))
            {
                // The whole script runs as one command inside a transaction, so if any statement
                // throws, the transaction is disposed uncommitted and nothing of the script is
                // kept.
                command.ExecuteNonQuery();
                transaction.Commit();
            }
        }
    }
}
