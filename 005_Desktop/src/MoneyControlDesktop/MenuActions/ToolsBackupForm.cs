using System.Windows.Forms;

namespace MoneyControlDesktop.MenuActions
{
    // SHELL: filled by issue 5
    public class ToolsBackupForm : Form { }
    public class ToolsRestoreForm : Form { }
    public class HelpRegisterForm : Form
    {
        public HelpRegisterForm(RuntimeRegistryLicense license) { }
    }
}
