using System.Windows.Forms;
using MoneyControl.Domain;

namespace MoneyControlDesktop.Reports
{
    // SHELL: filled by issue 7
    public class FavoriteReportForm : Form { }
    public class FavoriteReportControlView : UserControl
    {
        public FavoriteReportControlView(Report report) { }
        public event ReportSelectedHandler ReportSelectedEvent;
        public event ReportSelectedHandler ReportDeleteEvent;
    }
}
