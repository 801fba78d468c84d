/*
 * Shows the account in SessionHandler.SelectedAccount: a header with its number, bank and balance
 * over a TransactionsFilter with its transactions. RefreshControl binds the Account and
 * Transaction commands to this view. Imports read a bank file through the converter chosen by its
 * extension, save the transactions through TransactionBroker and then reload the header and the
 * list. Removing the account clears the selection, raises AccountRemovedEvent and then
 * BackToAccountList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MoneyControl.Domain;
using MoneyControl.FormatConvertService;
using MoneyControl.Persistence;
using MoneyControlDesktop.Accounts;

namespace MoneyControlDesktop
{
    /// <summary>
    /// The chosen account (SessionHandler.SelectedAccount) with its transactions, the Transaction commands and the import of bank files
    /// </summary>
    public partial class AccountTransactions : UserControl
    {
        /// <summary>
        /// FilterIndex counts from 1, so the order of these entries must match
        /// ACEMONEY_FILTER_INDEX.
        /// </summary>
        private const string IMPORT_FILTER = "CSV (*.csv)|*.csv|AceMoney CSV (*.csv)|*.csv|QIF (*.qif)|*.qif|QFX / OFX (*.qfx;*.ofx)|*.qfx;*.ofx";
        /// <summary>
        /// The second entry, AceMoney CSV; both CSV entries share the extension, so only this index
        /// tells them apart.
        /// </summary>
        private const int ACEMONEY_FILTER_INDEX = 2;

        public event EventHandler BackToAccountList;
        public event EventHandler AccountRemovedEvent;

        public AccountTransactions()
        {
            InitializeComponent();
            Styles.ApplyButtonStyleOn(cmdImport);
            Styles.ApplyButtonStyleOn(cmdBack);
            // Any change made in the transaction list updates the balance in the header.
            transactionsFilter.TransactionChangedEvent += (sender, e) => ShowAccount();
        }

        public void RefreshControl()
        {
            ShowAccount();
            transactionsFilter.RefreshControl();

            CommandManager commands = SessionHandler.CommandManager;
            // Unlike the list view, Edit and Remove start enabled, since they act on the account
            // shown rather than on a selection.
            commands.AddCommand(new Command(CommandEntityType.Account, CommandType.Edit, ProcessEditAccount, true, "Edit this Account"));
            commands.AddCommand(new Command(CommandEntityType.Account, CommandType.Delete, ProcessRemoveAccount, true, "Remove this Account"));
            commands.AddCommand(new Command(CommandEntityType.Transaction, CommandType.AddNew, ProcessPostNewTransaction, true, "Post new Transaction"));
            commands.AddCommand(new Command(CommandEntityType.Transaction, CommandType.Edit, transactionsFilter.ProcessEditTransaction, true, "Edit selected Transaction"));
            commands.AddCommand(new Command(CommandEntityType.Transaction, CommandType.Delete, transactionsFilter.ProcessRemoveTransaction, true, "Remove selected Transaction"));
            commands.BindCommandsFor(CommandEntityType.Transaction);
        }

        /// <summary>
        /// Reads a bank file with the converter of its type and posts its transactions to the account; those already there are skipped.
        /// Answers the number of transactions read.
        /// </summary>
        public static int ImportFile(Account account, string fileName, bool aceMoneyCsv)
        {
            AbstractFormatConverter converter;
            // The extension is lowercased, so ".CSV" and ".csv" choose the same converter.
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".csv":
                    // The aceMoneyCsv flag only matters for ".csv"; other types ignore it.
                    converter = aceMoneyCsv ? new AceMoneyCsvFormatConverter() : (AbstractFormatConverter)new CsvFormatConverter();
                    break;
                case ".qif":
                    converter = new QifFormatConverter();
                    break;
                case ".qfx":
                case ".ofx":
                    converter = new QfxFormatConverter();
                    break;
                default:
                    // cmdImport_Click catches this and shows its message.
                    throw new NotSupportedException("Files of type '" + Path.GetExtension(fileName) + "' cannot be imported.");
            }
            List<Transaction> transactions;
            // The converter is disposed once the bytes are converted, before anything is saved.
            using (converter)
                transactions = converter.BinaryToTransactions(File.ReadAllBytes(fileName));
            new TransactionBroker().SaveTransactionsFor(account, transactions);
            // Answers the count read from the file, which includes any transactions skipped when
            // saving.
            return transactions.Count;
        }

        private void ShowAccount()
        {
            Account account = SessionHandler.SelectedAccount;
            lblAccount.Text = account.AccountNumber + (account.Bank == null ? string.Empty : " - " + account.Bank.Name);
            // N2 shows two decimals with group separators, for example 1234.5 as "1,234.50" in an
            // English culture.
            lblBalance.Text = string.Format("Balance: {0:N2}", account.Balance);
        }

        private void ProcessPostNewTransaction()
        {
            // A new transaction for the shown account; header and list reload only when the dialog
            // is confirmed.
            if (EditTransaction.ShowFor(Transaction.New(SessionHandler.SelectedAccount)))
            {
                ShowAccount();
                transactionsFilter.RefreshControl();
            }
        }

        private void ProcessEditAccount()
        {
            if (EditAccount.ShowFor(SessionHandler.SelectedAccount))
                ShowAccount();
        }

        private void ProcessRemoveAccount()
        {
            if (!EditAccount.RemoveWithConfirmation(SessionHandler.SelectedAccount))
                return;
            // The selection is cleared before the event, so handlers see no account selected.
            SessionHandler.SelectedAccount = null;
            if (AccountRemovedEvent != null)
                AccountRemovedEvent(this, EventArgs.Empty);
            // Goes back to the list the same way the Back button does.
            cmdBack_Click(this, EventArgs.Empty);
        }

        private void cmdBack_Click(object sender, EventArgs e)
        {
            if (BackToAccountList != null)
                BackToAccountList(this, EventArgs.Empty);
        }

        private void cmdImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = IMPORT_FILTER, Title = "Import bank file" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                Account account = SessionHandler.SelectedAccount;
                // Captured before the import, so the message can report the change: 100.00 before
                // and 250.50 after shows 150.50.
                decimal balance = account.Balance;
                try
                {
                    int read = ImportFile(account, dialog.FileName, dialog.FilterIndex == ACEMONEY_FILTER_INDEX);
                    MessageBox.Show(string.Format("{0} transactions read; the balance moved by {1:N2}.", read, account.Balance - balance), "Import");
                }
                catch (Exception exception)
                {
                    // Any failure, including an unsupported file type, ends up in this message.
                    MessageBox.Show("The file could not be imported: " + exception.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Runs after success or failure, so the view shows whatever was saved.
                ShowAccount();
                transactionsFilter.RefreshControl();
            }
        }
    }
}
