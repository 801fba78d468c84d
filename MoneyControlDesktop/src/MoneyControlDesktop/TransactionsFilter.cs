/*
 * Lets the user pick transactions for the session's selected account by a named date range or by
 * start and end dates. Both paths build a DateRange, load a DataSet through TransactionBroker, and
 * refresh the embedded transaction list. The fetchTransactions flag blocks loading while the range
 * list is being bound, so RefreshControl must set it before and after binding. Change events from
 * the list are passed on to this control's own subscribers.
 */
namespace MoneyControlDesktop
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using Framework.Domain;
    using MoneyControl.Domain;
    using MoneyControl.Persistence;

    public partial class TransactionsFilter : UserControl
    {
        /// <summary>
        /// While false, FetchAndBindTransactions does nothing, so combo box events fired during
        /// binding load no data.
        /// </summary>
        private bool fetchTransactions;

        public TransactionsFilter()
        {
            InitializeComponent();
            this.ucTransactionList.TransactionChangedEvent += new EventHandler(this.ucTransactionList_TransactionChangedEvent);
        }

        public event EventHandler TransactionChangedEvent;

        private bool FetchTransactions
        {
            get
            {
                return this.fetchTransactions;
            }

            set
            {
                this.fetchTransactions = value;
            }
        }

        public void RefreshControl()
        {
            // Binding the list and setting its index can raise SelectedIndexChanged, and the flag
            // turns those calls into no-ops.
            this.FetchTransactions = false;
            this.BindDateRanges();
            this.FetchTransactions = true;
            // The index is already 2 at this point, so no change event would load data, and this
            // call performs the single load.
            this.FetchTransactionsForDefaultCriteria();
        }

        public void ProcessEditTransaction()
        {
            this.ucTransactionList.ProcessEditTransaction();
        }

        public void ProcessRemoveTransaction()
        {
            this.ucTransactionList.ProcessRemoveTransaction();
        }

        private void cbDateRanges_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A customized range loads nothing. The user sets the dates and presses Search.
            if (this.cbDateRanges.SelectedValue.ToString() != DateRangeProvider.CUSTOMIZED)
            {
                this.SetDateControlValuesForSelectedRange();
                this.FetchAndBindTransactions(DateRangeProvider.DateRanges[this.cbDateRanges.SelectedValue.ToString()]);
            }
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // Parses the pickers' text, which holds short-date strings in the current culture, the
            // same form SetDateControlValuesForSelectedRange writes.
            var range = new DateRange(DateTime.Parse(this.dtpStartDate.Text), DateTime.Parse(this.dtpEndDate.Text));
            this.FetchAndBindTransactions(range);
        }

        private void ucTransactionList_TransactionChangedEvent(object sender, EventArgs e)
        {
            this.OnTransactionChanged();
        }

        private void OnTransactionChanged()
        {
            if (this.TransactionChangedEvent != null)
            {
                // Raised with null sender and args, and only when there is a subscriber.
                this.TransactionChangedEvent(null, null);
            }
        }

        private void BindDateRanges()
        {
            this.cbDateRanges.DataSource = new List<string>(DateRangeProvider.DateRanges.Keys);
            // Needs at least three ranges, because index 2 is the default choice.
            this.cbDateRanges.SelectedIndex = 2;
            this.SetDateControlValuesForSelectedRange();
        }

        private void SetDateControlValuesForSelectedRange()
        {
            var range = DateRangeProvider.DateRanges[this.cbDateRanges.SelectedValue.ToString()];
            this.dtpStartDate.Text = range.StartDate.ToShortDateString();
            this.dtpEndDate.Text = range.EndDate.ToShortDateString();
        }

        private void FetchTransactionsForDefaultCriteria()
        {
            this.cbDateRanges.SelectedIndex = 2;
            this.FetchAndBindTransactions(DateRangeProvider.DateRanges[this.cbDateRanges.SelectedValue.ToString()]);
        }

        private void FetchAndBindTransactions(DateRange range)
        {
            if (this.FetchTransactions)
            {
                var transactionBroker = new TransactionBroker();
                this.ucTransactionList.DataSetModel = transactionBroker.TransactionDataSetFor(SessionHandler.SelectedAccount, range);
                this.ucTransactionList.RefreshControl();
            }
        }
    }
}
