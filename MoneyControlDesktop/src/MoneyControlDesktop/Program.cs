/*
 * Starts the desktop application only after the install helper reports that the database for the
 * configured connection string is set up; otherwise it shows a message and ends. Any exception
 * from setup or from the running window is shown in a message box. The current unit of work is
 * disposed in the finally block however Main exits.
 */
using System;
using System.Windows.Forms;
using MoneyControl.Domain;
using Framework.Persistence.Repository;
using System.Configuration;

namespace MoneyControlDesktop
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            MoneyControlInstallHelper helper = new MoneyControlInstallHelper();
            try
            {
                // If the "ConnectionString" entry is absent from the configuration, the indexer
                // returns null and reading ConnectionString throws, which ends up in the catch
                // below.
                bool isDatabaseSetup = helper.SetupDatabase(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
                if (isDatabaseSetup)
                {
                    // Both calls must come before any window is created.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    MainWindow window = new MainWindow();
                    RuntimeRegistryLicense license = window.License as RuntimeRegistryLicense;
                    // Set before Run so code running inside the window can reach it through
                    // SessionHandler.
                    SessionHandler.MainWindow = window;
                    Application.Run(window);
                }
                else
                {
                    MessageBox.Show("Corrupted Database. Contact Provider");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                Framework.Persistence.Repository.UnitOfWork.Current.Dispose();
            }
        }
    }
}
