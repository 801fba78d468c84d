/*
 * A UserControl that shows the first table of DataSetModel in a read-only grid. Edit and remove
 * load the full Transaction by the row's "OID" through TransactionBroker. They then patch the
 * bound DataTable in place instead of reloading it, and raise TransactionChangedEvent so the host
 * can react. The host sets DataSetModel and then calls RefreshControl.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MoneyControl.Domain;
using MoneyControl.Persistence;

namespace MoneyControlDesktop.Accounts
{
    /// <summary>
    /// Lists the transactions of a TransactionBroker data set (account view, Transactions report);
    /// double-click or Enter edits the chosen one
    /// </summary>
    public partial class TransactionList : UserControl
    {
        public TransactionList()
        {
            InitializeComponent();
            // With auto-generation off, only the designer columns appear, bound by their
            // DataPropertyName.
            dgvTransactions.AutoGenerateColumns = false;
            // Enter goes through the same edit path as a double-click.
            dgvTransactions.OnEnterKeyPressed += (sender, e) => ProcessEditTransaction();
        }

        public event EventHandler TransactionChangedEvent;

        public DataSet DataSetModel { get; set; }

        /// <summary>
        /// The transaction last edited or removed
        /// </summary>
        public Transaction Model { get; set; }

        public void RefreshControl()
        {
            // A null DataSetModel empties the grid.
            dgvTransactions.DataSource = DataSetModel == null ? null : DataSetModel.Tables[0];
        }

        public void ProcessEditTransaction()
        {
            DataRow row = SelectedRow();
            if (row == null)
                return;
            // The "OID" column must hold a long, or the cast throws.
            Model = new TransactionBroker().TransactionWith((long)row["OID"]);
            if (EditTransaction.ShowFor(Model))
            {
                DataTable table = row.Table;
                // Removing the row and inserting the rebuilt one at the same index keeps the
                // edited transaction in its place in the list.
                int index = table.Rows.IndexOf(row);
                table.Rows.RemoveAt(index);
                table.Rows.InsertAt(Model.TranDataRow(table.NewRow()), index);
                // AcceptChanges marks the patched rows as unchanged in the DataTable.
                table.AcceptChanges();
                OnTransactionChanged();
            }
        }

        public void ProcessRemoveTransaction()
        {
            DataRow row = SelectedRow();
            // With no selection the confirmation is never shown; any answer but Yes cancels.
            if (row == null || MessageBox.Show("Are you sure you want to remove the selected transaction?", "Remove Transaction Confirmation",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Model is set before the removal so event handlers can read the removed transaction.
            Model = new TransactionBroker().TransactionWith((long)row["OID"]);
            new TransactionBroker().RemoveTransaction(Model.Account, Model);
            row.Table.Rows.Remove(row);
            OnTransactionChanged();
        }

        private DataRow SelectedRow()
        {
            // MultiSelect is off, so at most one row is selected; binding to a DataTable makes
            // each DataBoundItem a DataRowView.
            return dgvTransactions.SelectedRows.Count == 0 ? null : ((DataRowView)dgvTransactions.SelectedRows[0].DataBoundItem).Row;
        }

        private void OnTransactionChanged()
        {
            if (TransactionChangedEvent != null)
                TransactionChangedEvent(this, EventArgs.Empty);
        }

        private void dgvTransactions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, which is ignored.
            if (e.RowIndex >= 0)
                ProcessEditTransaction();
        }
    }
}
