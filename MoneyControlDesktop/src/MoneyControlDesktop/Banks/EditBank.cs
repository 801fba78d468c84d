/*
 * A dialog for creating or editing a bank. The host sets Model and calls RefreshControl before
 * showing it. OK requires a non-blank name, copies the trimmed fields into Model or a new Bank,
 * and saves through BankBroker. It then stores that bank back in Model, so after OK the caller can
 * read the bank, including a newly created one.
 */
using System;
using System.Windows.Forms;
using MoneyControl.Domain;
using MoneyControl.Persistence;

namespace MoneyControlDesktop
{
    /// <summary>
    /// Edits a bank (Model), or a new one when Model is null; OK saves it, Cancel leaves the Model as it was
    /// </summary>
    public partial class EditBank : Form
    {
        public EditBank()
        {
            InitializeComponent();
        }

        public Bank Model { get; set; }

        public void RefreshControl()
        {
            // A fresh Bank supplies the field values shown for a new entry.
            Bank bank = Model ?? new Bank();
            Text = Model == null ? "New Bank" : "Edit Bank";
            txtName.Text = bank.Name;
            txtAbbreviation.Text = bank.Abbreviation;
            txtWebSite.Text = bank.WebSite;
            txtComments.Text = bank.Comments;
            txtImagePath.Text = bank.ImagePath;
            // Focus starts on the name, the one required field.
            txtName.Select();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty; the dialog stays open and Model is unchanged.
            if (txtName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter the name of the bank.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Select();
                return;
            }
            Bank bank = Model ?? new Bank();
            bank.Name = txtName.Text.Trim();
            bank.Abbreviation = txtAbbreviation.Text.Trim();
            bank.WebSite = txtWebSite.Text.Trim();
            bank.Comments = txtComments.Text.Trim();
            bank.ImagePath = txtImagePath.Text.Trim();
            new BankBroker().SaveBank(bank);
            // For a new bank this is the only way the caller receives the saved object.
            Model = bank;
            DialogResult = DialogResult.OK;
        }
    }
}
