/*
 * A modal dialog that copies a Transaction into its fields when it is built and, on OK, writes the
 * fields back and saves them through TransactionBroker. ShowFor is the only way in. It returns
 * true only after cmdOK_Click has saved and set DialogResult. The payee is typed free-form: the
 * trimmed text is resolved through PayeeBroker.PayeeMatching, and blank text clears the payee.
 */
using System;
using System.Windows.Forms;
using MoneyControl.Domain;
using MoneyControl.Persistence;

namespace MoneyControlDesktop.Accounts
{
    /// <summary>
    /// Edits a transaction and saves it on OK: a new one is posted to its account, an edited one moves the balance by its change
    /// </summary>
    public partial class EditTransaction : Form
    {
        private readonly Transaction _model;

        /// <summary>
        /// Private, so callers open the dialog only through ShowFor.
        /// </summary>
        private EditTransaction(Transaction transaction)
        {
            InitializeComponent();
            _model = transaction;
            // An Oid above zero marks a stored transaction; otherwise the designer title "Post new
            // Transaction" stays.
            if (transaction.Oid > 0)
                Text = "Edit Transaction";
            cbPayee.DataSource = new PayeeBroker().AllPayees();
            // Set after binding the DataSource so the transaction's own payee shows instead of
            // whichever list item the binding selected; a null payee shows as empty text.
            cbPayee.Text = transaction.Payee == null ? string.Empty : transaction.Payee.Name;
            dtpDate.Value = transaction.TransactionDate;
            // NumericUpDown throws if the amount lies outside the ±1,000,000,000 range set in the
            // designer.
            numAmount.Value = transaction.Amount;
            txtDescription.Text = transaction.Description;
            txtNotes.Text = transaction.Notes;
            categoryPicker.Model = transaction.Category;
            categoryPicker.UpdateView();
        }

        public static bool ShowFor(Transaction transaction)
        {
            // The using block disposes the form once the modal loop ends; Cancel or closing the
            // window gives a result other than OK.
            using (EditTransaction dialog = new EditTransaction(transaction))
                return dialog.ShowDialog() == DialogResult.OK;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Returning here leaves DialogResult unset, so the dialog stays open and the model is
            // untouched.
            if (!categoryPicker.ValidateFields())
            {
                MessageBox.Show("Choose the category of the transaction.", Text);
                return;
            }
            string payee = cbPayee.Text.Trim();
            _model.Payee = payee == string.Empty ? null : new PayeeBroker().PayeeMatching(payee);
            // UpdateModel must run before reading categoryPicker.Model, or the picker's old
            // category would be stored.
            categoryPicker.UpdateModel();
            _model.SetCategory(categoryPicker.Model);
            // .Date drops the time of day from the picker value.
            _model.TransactionDate = dtpDate.Value.Date;
            _model.Amount = numAmount.Value;
            _model.Description = txtDescription.Text;
            _model.Notes = txtNotes.Text;
            // Stored transactions are saved in place; new ones are posted to their Account.
            if (_model.Oid > 0)
                new TransactionBroker().Save(_model);
            else
                new TransactionBroker().SaveTransactionFor(_model.Account, _model);
            // Setting DialogResult closes the modal dialog and makes ShowFor return true.
            DialogResult = DialogResult.OK;
        }
    }
}
