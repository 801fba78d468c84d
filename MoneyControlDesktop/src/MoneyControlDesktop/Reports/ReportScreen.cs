using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Framework.Domain;
using MoneyControl.Domain;

namespace MoneyControlDesktop.Reports
{
    /// <summary>
    /// A report screen like ReportByPayeeOverYear: the ReportBroker data set for the session's criteria in a grid
    /// with footer totals, sorted on header click, with an optional graph above and a drill-down on row double click
    /// </summary>
    public partial class ReportScreen : UserControl, IReportControl
    {
        private readonly string header;
        private readonly string nameColumn;
        private readonly string sortColumn;
        private readonly bool totalOnly;
        private readonly Func<ReportCriteria, DataSet> reportFor;
        private Font footerFont;
        private DataSet model;
        private SortDescription sortDescription;

        public ReportScreen(string header, string nameColumn, string sortColumn, bool totalOnly, Func<ReportCriteria, DataSet> reportFor)
        {
            InitializeComponent();
            this.header = header;
            this.nameColumn = nameColumn;
            this.sortColumn = sortColumn;
            this.totalOnly = totalOnly;
            this.reportFor = reportFor;
        }

        public void RefreshReport()
        {
            ReportCriteria criteria = SessionHandler.Report.Criteria;
            lblHeader.Text = criteria.ParentCategory == null ? header : header + ": " + criteria.ParentCategory.Name;
            model = reportFor(criteria);
            // "Dummy" is added after the report's own columns, so it is the table's last column.
            // DataBindingComplete looks it up by name to fill the spare width, so every data set
            // bound here needs it.
            model.Tables[0].Columns.Add("Dummy");
            // Unbinding first lets the grid drop the previous report's columns before the new data
            // set is bound.
            dgvReport.DataSource = null;
            // A refresh always restarts ascending on the screen's sort column, discarding any sort
            // picked by a header click.
            sortDescription = new SortDescription(sortColumn, DomainSortOrder.Ascending);
            Utilities.SortAndBindDataSourceToGrid(dgvReport, model, nameColumn, sortDescription, totalOnly);
            picGraph.Image = GraphImage(model.Tables[0], picGraph.Size);
            // A screen whose GraphImage returns null shows the grid alone.
            picGraph.Visible = picGraph.Image != null;
        }

        /// <summary>
        /// The graph drawn above the grid from the report's rows; none by default
        /// </summary>
        protected virtual Image GraphImage(DataTable table, Size size)
        {
            return null;
        }

        /// <summary>
        /// Drill-down on a (non-footer) row; screens without one leave rows as they are
        /// </summary>
        protected virtual void OnRowSelected(DataRow row)
        {
        }

        // Mono makes the columns again when the grid is shown (and misplaces moved columns), so they are formatted
        // after each binding, and the fill column "Dummy" is the table's last
        private void dgvReport_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Binding also completes while the grid is unbound and has none of the report's
            // columns; there is nothing to format then.
            if (!dgvReport.Columns.Contains(nameColumn))
                return;
            dgvReport.Columns[nameColumn].Width = 160;
            dgvReport.Columns["Dummy"].HeaderText = string.Empty;
            dgvReport.Columns["Dummy"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            foreach (DataGridViewColumn column in dgvReport.Columns)
            {
                // The grid never sorts itself. A header click re-sorts the data set through
                // SortAndBindDataSourceToGrid instead.
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
                if (Utilities.ColumnHasMoneyValue(column) || column.Name == "Total")
                {
                    column.Width = 110;
                    column.DefaultCellStyle.Format = "N2";
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
        }

        private void dgvReport_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            // OID and MonthYear stay in the rows for drill-down and sorting but are never shown.
            e.Column.Visible = e.Column.Name != "OID" && e.Column.Name != "MonthYear";
        }

        private void dgvReport_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && Utilities.IsFooterRow(dgvReport.Rows[e.RowIndex].Cells[nameColumn].Value.ToString()))
            {
                // One bold font is made on first use and shared by every footer cell.
                footerFont = footerFont ?? new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                e.CellStyle.Font = footerFont;
            }
        }

        private void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string property = dgvReport.Columns[e.ColumnIndex].Name;
            if (property == "Dummy")
                return;
            // The name column sorts by the screen's sort column instead, so a display text can
            // sort by its underlying value.
            property = property == nameColumn ? sortColumn : property;
            // A new column starts ascending and the same column flips. Clicking Expense three
            // times gives ascending, descending, ascending.
            bool ascending = property != sortDescription.Property || sortDescription.SortOrder == DomainSortOrder.Descending;
            sortDescription = new SortDescription(property, ascending ? DomainSortOrder.Ascending : DomainSortOrder.Descending);
            Utilities.SortAndBindDataSourceToGrid(dgvReport, model, nameColumn, sortDescription, totalOnly);
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex < 0)
                return;
            var row = (DataRowView) dgvReport.Rows[e.RowIndex].DataBoundItem;
            // Footer rows hold totals, not an entity, so they have no drill-down.
            if (!Utilities.IsFooterRow(row, nameColumn))
                OnRowSelected(row.Row);
        }

        private void pnlFill_Paint(object sender, PaintEventArgs e)
        {
            Styles.DrawBorderWith((Panel) sender, Color.Gray, 1, e);
        }
    }
}
