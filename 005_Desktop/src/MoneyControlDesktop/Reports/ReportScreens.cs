using System.Windows.Forms;
using MoneyControl.Domain;

namespace MoneyControlDesktop.Reports
{
    // SHELL: filled by issue 6
    public class ReportByCategory : UserControl, IReportControl
    {
        public event CategorySelectedHandler CategorySelectedEvent;
        public void RefreshReport() { }
    }
    public class ReportByCategoryOverMonth : ReportByCategory { }
    public class ReportByCategoryOverYear : ReportByCategory { }
    public class ReportByBudget : ReportByCategory { }
    public class ReportByMonth : UserControl, IReportControl
    {
        public event MonthSelectedHandler MonthSelectedEvent;
        public void RefreshReport() { }
    }
    public class ReportByPayee : UserControl, IReportControl
    {
        public event PayeeSelectedHandler PayeeSelectedEvent;
        public void RefreshReport() { }
    }
    public class ReportByPayeeOverMonth : UserControl, IReportControl
    {
        public void RefreshReport() { }
    }
}
