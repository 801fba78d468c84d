/*
 * Modal dialog that adds an account when given null, or edits the given one in place. ShowFor
 * builds it, fills the bank and group lists from their brokers and reports whether OK saved.
 * RemoveWithConfirmation asks the user before the broker removes an account.
 */
using System;
using System.Windows.Forms;
using MoneyControl.Domain;
using MoneyControl.Persistence;

namespace MoneyControlDesktop.Accounts
{
    /// <summary>
    /// Edits an account (a new one when none is given) and saves it on OK
    /// </summary>
    public partial class EditAccount : Form
    {
        private readonly Account _model;

        private EditAccount(Account account)
        {
            InitializeComponent();
            // A new account starts with today's date opened.
            _model = account ?? new Account { DateOpened = DateTime.Today };
            cbBank.DataSource = new BankBroker().AllBanks();
            cbGroup.DataSource = new TypeOfAccountGroupBroker().ActiveGroups();
            // The bank and group are only preselected for an existing account.
            if (account != null)
            {
                Text = "Edit Account";
                cbBank.SelectedItem = account.Bank;
                cbGroup.SelectedItem = account.AccountGroup;
            }
            txtAccountNumber.Text = _model.AccountNumber;
            dtpDateOpened.Value = _model.DateOpened;
            numInitialBalance.Value = _model.InitialBalance;
            chkClosed.Checked = _model.IsClosed;
        }

        public static bool ShowFor(Account account)
        {
            // The dialog is disposed when ShowFor returns.
            using (EditAccount dialog = new EditAccount(account))
                return dialog.ShowDialog() == DialogResult.OK;
        }

        public static bool RemoveWithConfirmation(Account account)
        {
            if (MessageBox.Show("Are you sure you want to remove account " + account.AccountNumber + " and its transactions?",
                    "Remove Account Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            // Runs only after the user answers Yes.
            new AccountBroker().RemoveAccount(account);
            return true;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // On missing input the dialog stays open and nothing is saved.
            if (txtAccountNumber.Text.Trim() == string.Empty || cbBank.SelectedItem == null || cbGroup.SelectedItem == null)
            {
                MessageBox.Show("Enter the account number and choose its bank (banks are added on the Banks tab) and group.", Text);
                return;
            }
            // These writes change the Account the caller passed in, not a copy.
            _model.AccountNumber = txtAccountNumber.Text.Trim();
            _model.Bank = (Bank)cbBank.SelectedItem;
            _model.AccountGroup = (TypeOfAccountGroup)cbGroup.SelectedItem;
            // Date drops the time part of the picker's value.
            _model.DateOpened = dtpDateOpened.Value.Date;
            _model.InitialBalance = numInitialBalance.Value;
            _model.IsClosed = chkClosed.Checked;
            new AccountBroker().SaveAccount(_model);
            // Setting DialogResult closes the modal dialog, and ShowFor then returns true.
            DialogResult = DialogResult.OK;
        }
    }
}
