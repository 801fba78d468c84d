using System.Windows.Forms;

namespace MoneyControlDesktop
{
    // SHELL: filled by issue 4
    public class CategoriesControl : UserControl
    {
        public void RefreshControl() { }
    }
}
