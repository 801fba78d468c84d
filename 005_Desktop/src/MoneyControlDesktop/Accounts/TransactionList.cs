using System;
using System.Data;
using System.Windows.Forms;

namespace MoneyControlDesktop.Accounts
{
    // SHELL: filled by issue 3
    public class TransactionList : UserControl
    {
        public DataSet DataSetModel { get; set; }
        public object Model { get; set; }
        public event EventHandler TransactionChangedEvent;
        public void RefreshControl() { }
        public void ProcessEditTransaction() { }
        public void ProcessRemoveTransaction() { }
    }
}
