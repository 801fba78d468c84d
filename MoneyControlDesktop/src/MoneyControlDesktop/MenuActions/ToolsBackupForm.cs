using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace MoneyControlDesktop.MenuActions
{
    /// <summary>
    /// Tools -> Backup: copies the database file to a file the user picks
    /// </summary>
    public partial class ToolsBackupForm : Form
    {
        public ToolsBackupForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The full path of the database file the "ConnectionString" names
        /// </summary>
        public static string DatabaseFile
        {
            // Each read opens a connection to resolve the file, so it works only while the
            // connection string can be opened.
            get { return MoneyControlInstallHelper.DatabaseFileFor(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString); }
        }

        public static void BackupTo(string file)
        {
            // An existing file at the target is overwritten.
            File.Copy(DatabaseFile, file, true);
        }

        /// <summary>
        /// The dialog that picks the file
        /// </summary>
        protected virtual FileDialog NewFileDialog()
        {
            // Backup needs a save dialog so a new file name can be typed; Restore overrides this
            // with an open dialog.
            return new SaveFileDialog();
        }

        /// <summary>
        /// Does the form's work with the chosen file; an ArgumentException says what is wrong with the choice
        /// </summary>
        protected virtual void Run(string file)
        {
            // The caller passes trimmed text, so blank input arrives here as an empty string.
            if (file.Length == 0)
                throw new ArgumentException("Please choose the file to back up to.");
            BackupTo(file);
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            using (FileDialog dialog = NewFileDialog())
            {
                dialog.Filter = "Backup files (*.bak)|*.bak|All files (*.*)|*.*";
                // The dialog starts from the path already typed.
                dialog.FileName = txtPath.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtPath.Text = dialog.FileName;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                Run(txtPath.Text.Trim());
            }
            catch (ArgumentException ex)
            {
                // A wrong choice is a warning and leaves the dialog open to correct it.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            catch (Exception ex)
            {
                // Text is the caption, so in the subclass this reads "The restore failed".
                MessageBox.Show("The " + Text.ToLower() + " failed: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
