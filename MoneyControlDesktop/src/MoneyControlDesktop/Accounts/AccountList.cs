/*
 * Shows every account in a read-only grid and fires AccountSelected when a row is double-clicked
 * or Enter is pressed. Each row keeps its Account in its Tag, and SelectedAccount reads it back.
 * When shown, RefreshControl registers the Account commands in the shared
 * SessionHandler.CommandManager and disables the Transaction commands. After the Add, Edit and
 * Remove commands succeed, the grid is reloaded with inBackground set, which leaves the commands
 * as they are.
 */
using System;
using System.Windows.Forms;
using MoneyControl.Domain;
using MoneyControl.Persistence;
using MoneyControlDesktop.Accounts;

namespace MoneyControlDesktop
{
    /// <summary>
    /// The accounts of the Banking tab with the Account commands; double-click or Enter on one opens its transactions
    /// </summary>
    public partial class AccountList : UserControl
    {
        /// <summary>
        /// Raised with the selected account; nothing happens when no row is selected or no handler
        /// is attached.
        /// </summary>
        public event AccountSelectedDelegate AccountSelected;

        public AccountList()
        {
            InitializeComponent();
            // The grid raises OnEnterKeyPressed, and here Enter acts like a double-click.
            dgvAccounts.OnEnterKeyPressed += (sender, e) => SelectAccount();
        }

        private Account SelectedAccount
        {
            // The Tag is set for each row in RefreshControl; FullRowSelect and MultiSelect off
            // mean there is at most one selected row.
            get { return dgvAccounts.SelectedRows.Count == 0 ? null : (Account)dgvAccounts.SelectedRows[0].Tag; }
        }

        /// <summary>
        /// Reloads the accounts; unless inBackground the list is being shown, so it takes the Account commands
        /// and no transaction commands remain.
        /// </summary>
        public void RefreshControl(bool inBackground)
        {
            // The grid is cleared and rebuilt from the broker on each call.
            dgvAccounts.Rows.Clear();
            foreach (Account account in new AccountBroker().AllAccounts())
            {
                // Columns follow the designer order; a missing bank or group shows as an empty
                // cell.
                int index = dgvAccounts.Rows.Add(account.AccountNumber, account.Bank == null ? string.Empty : account.Bank.Name,
                    account.AccountGroup == null ? string.Empty : account.AccountGroup.Description, account.Balance);
                dgvAccounts.Rows[index].Tag = account;
            }
            // A background reload leaves the command bindings untouched.
            if (inBackground)
                return;

            CommandManager commands = SessionHandler.CommandManager;
            // Add starts enabled; Edit and Remove start disabled until ToggleEditRemoveCommands
            // looks at the selection.
            commands.AddCommand(new Command(CommandEntityType.Account, CommandType.AddNew, ProcessAddNewAccount, true, "Add new Account"));
            commands.AddCommand(new Command(CommandEntityType.Account, CommandType.Edit, ProcessEditAccount, false, "Edit selected Account"));
            commands.AddCommand(new Command(CommandEntityType.Account, CommandType.Delete, ProcessRemoveAccount, false, "Remove selected Account"));
            commands.BindCommandsFor(CommandEntityType.Account);
            // Every CommandType is disabled for transactions, so no command from the transactions
            // view stays active here.
            foreach (CommandType type in Enum.GetValues(typeof(CommandType)))
                commands.DisableCommandFor(CommandEntityType.Transaction, type);
            ToggleEditRemoveCommands();
        }

        private void ProcessAddNewAccount()
        {
            RuntimeRegistryLicense license = SessionHandler.MainWindow.RuntimeLicense;
            // Counts as trial when there is no license at all.
            if (!new AccountBroker().CanAddAccount(license == null || license.IsInTrial))
                MessageBox.Show("The trial version keeps at most two accounts. Register the product to add more.",
                    "Add new Account", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (EditAccount.ShowFor(null))
                RefreshControl(true);
        }

        private void ProcessEditAccount()
        {
            // The grid is reloaded only when the dialog was confirmed.
            if (SelectedAccount != null && EditAccount.ShowFor(SelectedAccount))
                RefreshControl(true);
        }

        private void ProcessRemoveAccount()
        {
            if (SelectedAccount != null && EditAccount.RemoveWithConfirmation(SelectedAccount))
                RefreshControl(true);
        }

        private void SelectAccount()
        {
            if (SelectedAccount != null && AccountSelected != null)
                AccountSelected(SelectedAccount);
        }

        private void ToggleEditRemoveCommands()
        {
            SessionHandler.CommandManager.ToggleEditRemoveCommandsFor(CommandEntityType.Account, dgvAccounts.SelectedRows.Count > 0);
        }

        private void dgvAccounts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, which doesn't open an account.
            if (e.RowIndex >= 0)
                SelectAccount();
        }

        private void dgvAccounts_SelectionChanged(object sender, EventArgs e)
        {
            // while the account view is shown the Account commands are its own
            if (Parent != null)
                ToggleEditRemoveCommands();
        }
    }
}
