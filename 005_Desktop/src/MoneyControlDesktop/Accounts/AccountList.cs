using System.Windows.Forms;

namespace MoneyControlDesktop
{
    // SHELL: filled by issue 3
    public class AccountList : UserControl
    {
        public event AccountSelectedDelegate AccountSelected;
        public void RefreshControl(bool refresh) { }
    }
}
