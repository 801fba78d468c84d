using System.Windows.Forms;

namespace MoneyControlDesktop
{
    /// <summary>
    /// The dashboard tab's control: MainWindow builds it, no tab shows it
    /// </summary>
    public class Dashboard : UserControl
    {
    }
}
