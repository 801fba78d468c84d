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
            get { return MoneyControlInstallHelper.DatabaseFileFor(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString); }
        }

        public static void BackupTo(string file)
        {
            File.Copy(DatabaseFile, file, true);
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Backup files (*.bak)|*.bak|All files (*.*)|*.*";
                dialog.FileName = txtPath.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtPath.Text = dialog.FileName;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (txtPath.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please choose the file to back up to.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                BackupTo(txtPath.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show("The backup failed: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
