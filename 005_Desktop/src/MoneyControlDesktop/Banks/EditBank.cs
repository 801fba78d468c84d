using System.Windows.Forms;
using MoneyControl.Domain;

namespace MoneyControlDesktop
{
    // SHELL: filled by issue 5
    public class EditBank : Form
    {
        public Bank Model { get; set; }
        public void RefreshControl() { }
    }
}
