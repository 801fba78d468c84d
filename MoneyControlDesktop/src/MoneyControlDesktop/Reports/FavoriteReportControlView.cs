/*
 * Shows one saved report as two links and hands that report to subscribers. Clicking its
 * description raises ReportSelectedEvent, and clicking Delete raises ReportDeleteEvent; the
 * control neither opens nor deletes anything itself.
 */
using System.Windows.Forms;
using MoneyControl.Domain;

namespace MoneyControlDesktop.Reports
{
    /// <summary>
    /// One favorite report in the report list: its description opens it, Delete removes it
    /// </summary>
    public partial class FavoriteReportControlView : UserControl
    {
        private readonly Report _report;

        public FavoriteReportControlView(Report report)
        {
            InitializeComponent();
            _report = report;
            lnkReport.Text = report.Description;
        }

        public event ReportSelectedHandler ReportSelectedEvent;
        public event ReportSelectedHandler ReportDeleteEvent;

        private void lnkReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With no subscriber the click does nothing.
            if (ReportSelectedEvent != null)
                ReportSelectedEvent(_report);
        }

        private void lnkDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ReportDeleteEvent != null)
                ReportDeleteEvent(_report);
        }
    }
}
