using System;
using System.IO;
using System.Windows.Forms;
using Framework.Persistence.Repository;

namespace MoneyControlDesktop.MenuActions
{
    /// <summary>
    /// Tools -> Restore: puts a chosen backup in place of the database; OK tells the caller to reload
    /// </summary>
    public class ToolsRestoreForm : ToolsBackupForm
    {
        public ToolsRestoreForm()
        {
            // This runs after the base InitializeComponent, so it replaces the designer's caption
            // and label; lblPath is protected for this.
            Text = "Restore";
            lblPath.Text = "Restore the database from this backup (the current data is replaced):";
        }

        public static void RestoreFrom(string file)
        {
            // The current unit of work is ended before its file is replaced; OK then tells the
            // caller to reload.
            UnitOfWork.Current.Dispose();
            File.Copy(file, DatabaseFile, true);
        }

        protected override FileDialog NewFileDialog()
        {
            return new OpenFileDialog();
        }

        protected override void Run(string file)
        {
            if (!File.Exists(file))
                throw new ArgumentException("Please choose an existing backup file.");
            RestoreFrom(file);
        }
    }
}
