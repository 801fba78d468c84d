using System;
using System.Windows.Forms;

namespace MoneyControlDesktop.MenuActions
{
    /// <summary>
    /// Help -> Register Product: shows the licence's state and registers a key with the licence server
    /// </summary>
    public partial class HelpRegisterForm : Form
    {
        public HelpRegisterForm(RuntimeRegistryLicense license)
        {
            InitializeComponent();
            lblState.Text = license.IsInTrial
                ? String.Format("This copy is a trial version (since {0:d}).", license.IssuedOn)
                : String.Format("This copy is registered (on {0:d}).", license.IssuedOn);
            // Only a trial copy can register; a registered copy just shows its state, with the key
            // box and Register disabled.
            txtKey.Enabled = cmdRegister.Enabled = license.IsInTrial;
        }

        /// <summary>
        /// Asks the licence server about the key: gives the registered licence, now persisted, or null when the key is refused.
        /// An empty key is refused before any call.
        /// </summary>
        public static RuntimeRegistryLicense Register(string key)
        {
            if (String.IsNullOrWhiteSpace(key))
                throw new ArgumentException("Please enter your product key.");
            FileLicenseProvider provider = new FileLicenseProvider();
            // The server checks the trimmed key, and the licence stores that same key, so spaces
            // pasted around it do not matter.
            if (!provider.RegisterOnline(key.Trim()))
                return null;
            // The licence is issued today, and this is the date the dialog shows from now on.
            RuntimeRegistryLicense license = new RuntimeRegistryLicense(typeof(MainWindow), key.Trim(), DateTime.Today);
            provider.PersistLicense(license);
            return license;
        }

        private void cmdRegister_Click(object sender, EventArgs e)
        {
            try
            {
                // A refused key keeps the dialog open so another key can be tried.
                if (Register(txtKey.Text) == null)
                {
                    MessageBox.Show("The key was refused by the licence server. This copy stays a trial version.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MessageBox.Show("Thank you: the product is registered.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // This closes the dialog with OK, and is reached only once the licence is persisted.
            DialogResult = DialogResult.OK;
        }
    }
}
