/*
 * A report picker that turns clicks on fixed report links into Report objects and raises
 * ReportSelectedEvent for the host to open. Fixed links build a new Report carrying only a
 * ReportType, while favorite reports are loaded from ReportBroker by RefreshControl, shown as
 * FavoriteReportControlView items, and passed on as deep copies. Deleting a favorite asks for
 * confirmation, removes it through the broker and reloads the list. Until the host calls
 * RefreshControl, the favorites area shows only the designer's placeholder label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MoneyControl.Domain;
using MoneyControl.Persistence;

namespace MoneyControlDesktop.Reports
{
    public partial class ReportListControl : UserControl
    {
        #region Constructor
        public ReportListControl()
        {
            InitializeComponent();
        }
        #endregion
        #region Event handles

        #region Event handles for standard reports
        private void cmdReportByCategory_Click(object sender, EventArgs e)
        {

            this.OnReportSelected(ReportTypes.Category);
        }

        private void cmdReportByPayee_Click(object sender, EventArgs e)
        {
            this.OnReportSelected(ReportTypes.Payee);
        }

        private void cmdReportByMonth_Click(object sender, EventArgs e)
        {
            this.OnReportSelected(ReportTypes.Month);
        }

        private void cmdReportByTransactions_Click(object sender, EventArgs e)
        {
            this.OnReportSelected(ReportTypes.Transactions);
        }

        private void cmdReportByBudget_Click(object sender, EventArgs e)
        {
            this.OnReportSelected(ReportTypes.Budget);
        }

        private void lnkReport_MouseEnter(object sender, EventArgs e)
        {
            LinkLabel link = (LinkLabel)sender;
            // Builds a new bold Font from the current one on hover; MouseLeave restores Regular,
            // so after an enter and leave pair the link is back to its designer style.
            link.Font = new Font(link.Font, FontStyle.Bold);
        }

        private void lnkReport_MouseLeave(object sender, EventArgs e)
        {
            LinkLabel link = (LinkLabel)sender;
            link.Font = new Font(link.Font, FontStyle.Regular);
        }

        private void lnkViewByCategoryOverMonths_Click(object sender, EventArgs e)
        {
            this.OnReportSelected(ReportTypes.CategoryOverMonths);

        }

        private void lnkViewByCategoryOverYears_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.OnReportSelected(ReportTypes.CategoryOverYears);
        }

        private void lnkViewByPayees_Click(object sender, EventArgs e)
        {
            this.OnReportSelected(ReportTypes.Payee);
        }

        private void lnkViewByPayeeOverMonths_Click(object sender, EventArgs e)

        {
            this.OnReportSelected(ReportTypes.PayeeOverMonths);
        }

        private void lnkViewByPayeesOverYears_Click(object sender, EventArgs e)
        {
            this.OnReportSelected(ReportTypes.PayeeOverYears);
        }
        #endregion

        #region Event handles for favorites reports

        private void FavoriteReportControlView_ReportSelectedEvent(Report report)
        {
            this.OnReportSelected(report);
        }

        private void FavoriteReportControlView_ReportDeleteEvent(Report report)
        {
            // Only Yes deletes; No, Cancel or closing the box leave the favorite untouched.
            DialogResult result = MessageBox.Show("Are you sure you want to delete favorite report " + report.Description + "?", "Remove Favorite Report", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                ReportBroker broker = new ReportBroker();
                broker.RemoveFavoriteReport(report);
                // Reloading from the broker rebuilds every favorite item, so the removed one
                // disappears and the panel heights are recomputed.
                this.RefreshControl();
            }
        }

        private void pnlBorder_Paint(object sender, PaintEventArgs e)
        {
            // Shared Paint handler for the header, link and favorites panels; draws a one-pixel
            // gray border around the sender.
            Styles.DrawBorderWith((Panel)sender, Color.Gray, 1, e);
        }
        #endregion
        #endregion

        #region Public methods

     
        private void mainFlowLayoutPanel_Paint(object sender, PaintEventArgs e)
        {
            // FlowLayoutPanel derives from Panel, so the same border helper works for the outer
            // container.
            Styles.DrawBorderWith((Panel)sender, Color.Gray, 1, e);
        }
        #region Support methods
        /// <summary>
        /// Each call creates a fresh broker and replaces the whole favorites list with what it
        /// returns.
        /// </summary>
        public void RefreshControl()
        {
            ReportBroker broker = new ReportBroker();

            List<Report> reports = broker.AllFavoriteReports();
            UpdateView(reports);


        }
        #endregion

        #endregion
        #region Events

        public event ReportSelectedHandler ReportSelectedEvent;

        #endregion

        #region Private methods
        private void OnReportSelected(ReportTypes reportType)
        {
            // With no subscriber nothing is built or raised.
            if (this.ReportSelectedEvent != null)
            {
                Report report = new Report();
                report.ReportType = reportType;
                // A fixed report starts with no criteria; the receiver decides what a null
                // Criteria means.
                report.Criteria = null;
                this.ReportSelectedEvent(report);
            }
        }

        private void OnReportSelected(Report report)
        {
            if (this.ReportSelectedEvent != null)
            {
                // The favorite item keeps its own instance, so the receiver gets a deep copy it
                // can change without altering the stored favorite.
                report = (Report)report.DeepCopy();
                this.ReportSelectedEvent(report);
            }
        }

        private void UpdateView(List<Report> favoriteReports)
        {
            //This method assumes the view is static and will have only favorite reports visible all other panels are fixed.
            flpFavoriteReports.Controls.Clear();
            // The Clear above also removed lblNoFavoriteReports, which is why the else branch adds
            // it back when the list is empty.
            if (favoriteReports.Count > 0)
            {
                FavoriteReportControlView ctlActiveFavoriteReport;
                foreach (Report report in favoriteReports)
                {
                    // Each favorite gets its own view whose select and delete events both route
                    // back into this control.
                    ctlActiveFavoriteReport = new FavoriteReportControlView(report);
                    ctlActiveFavoriteReport.ReportSelectedEvent += new ReportSelectedHandler(FavoriteReportControlView_ReportSelectedEvent);
                    ctlActiveFavoriteReport.ReportDeleteEvent += new ReportSelectedHandler(FavoriteReportControlView_ReportDeleteEvent);
                    flpFavoriteReports.Controls.Add(ctlActiveFavoriteReport);
                }

            }
            else
            {
                flpFavoriteReports.Controls.Add(lblNoFavoriteReports);

            }

            // Heights grow 25 pixels per favorite: with 3 favorites the outer panel is 60 + 75 =
            // 135, the flow panel 105 and panel2 130; with none they are 60, 30 and 55.
            pnlFavoriteReports.Height = 60 + (25 * favoriteReports.Count);
            flpFavoriteReports.Height = this.pnlFavoriteReports.Height - 30;
            panel2.Height = pnlFavoriteReports.Height - 5;
            // The placeholder is hidden whenever at least one favorite exists.
            lblNoFavoriteReports.Visible = (favoriteReports.Count == 0);
        }
        #endregion
    }
}
