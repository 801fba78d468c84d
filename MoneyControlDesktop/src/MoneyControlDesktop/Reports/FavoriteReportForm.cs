/*
 * Dialog that saves the report currently held in SessionHandler.Report as a favorite under a
 * description the user types. It copies that report's type and criteria into a new Report and
 * saves it through ReportBroker.
 */
using System;
using System.Windows.Forms;
using MoneyControl.Domain;
using MoneyControl.Persistence;

namespace MoneyControlDesktop.Reports
{
    /// <summary>
    /// Asks a description and saves the report being viewed as a favorite report
    /// </summary>
    public partial class FavoriteReportForm : Form
    {
        public FavoriteReportForm()
        {
            InitializeComponent();
            Styles.ApplyButtonStyleOn(cmdOK);
            Styles.ApplyButtonStyleOn(cmdCancel);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string description = txtDescription.Text.Trim();
            // A blank or space-only description keeps the dialog open with a warning instead of
            // saving.
            if (description.Length == 0)
            {
                MessageBox.Show("Enter a description for the favorite report.", "Save as Favorite Report",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Report report = SessionHandler.Report;
            // A new Report is built and saved, so the session's report object itself is not handed
            // to the broker.
            new ReportBroker().SaveFavoriteReport(new Report(description, report.ReportType, report.Criteria));
            DialogResult = DialogResult.OK;
        }
    }
}
