using System;
using System.IO;
using System.Windows.Forms;
using Framework.Persistence.Repository;

namespace MoneyControlDesktop.MenuActions
{
    /// <summary>
    /// Tools -> Restore: puts a chosen backup in place of the database; OK tells the caller to reload
    /// </summary>
    public partial class ToolsRestoreForm : Form
    {
        public ToolsRestoreForm()
        {
            InitializeComponent();
        }

        public static void RestoreFrom(string file)
        {
            UnitOfWork.Current.Dispose();
            File.Copy(file, ToolsBackupForm.DatabaseFile, true);
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Backup files (*.bak)|*.bak|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtPath.Text = dialog.FileName;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtPath.Text.Trim()))
            {
                MessageBox.Show("Please choose an existing backup file.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                RestoreFrom(txtPath.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show("The restore failed: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
