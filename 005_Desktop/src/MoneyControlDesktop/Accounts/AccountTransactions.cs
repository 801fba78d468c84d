using System;
using System.Windows.Forms;

namespace MoneyControlDesktop
{
    // SHELL: filled by issue 3
    public class AccountTransactions : UserControl
    {
        public event EventHandler BackToAccountList;
        public event EventHandler AccountRemovedEvent;
        public void RefreshControl() { }
    }
}
