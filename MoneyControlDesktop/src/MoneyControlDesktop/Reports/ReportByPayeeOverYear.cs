/*
 * Shows a read-only grid of payee amounts per year. RefreshReport loads a DataSet from
 * ReportBroker for the session's report criteria, resets the sort to Name descending, and passes
 * the grid, model and sort to Utilities for sorting and binding. SetGridViewFormat then lays out
 * the columns. A header click changes only the sort column and rebinds through the same path. Grid
 * events hide the OID column and bold the rows that Utilities treats as footers, judged by their
 * Name cell.
 */
namespace MoneyControlDesktop.Reports
{
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using Framework.Domain;
    using MoneyControl.Domain;
    using MoneyControl.Persistence;

    public partial class ReportByPayeeOverYear : UserControl, IReportControl
    {
        /// <summary>
        /// Column used for the footer check, the default sort and the widest text column.
        /// </summary>
        private const string NAME_COLUMN_HEADER = "Name";
        private const string SortFormat = "{0} {1}";
        private DataSet model;
        /// <summary>
        /// Created in RefreshReport, so a header click before the first refresh has no sort to
        /// change.
        /// </summary>
        private SortDescription sortDescription;
        /// <summary>
        /// Bold copy of the first footer cell's font, built once and reused for every later footer
        /// cell.
        /// </summary>
        private Font footerFont;

        public ReportByPayeeOverYear()
        {
            InitializeComponent();
        }

        private DataSet Model
        {
            get
            {
                return this.model;
            }

            set
            {
                this.model = value;
            }
        }

        private SortDescription SortDescription
        {
            get
            {
                return this.sortDescription;
            }

            set
            {
                this.sortDescription = value;
            }
        }

        private void dgvReport_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = 0; i < e.RowCount; i++)
            {
                var row = dgvReport.Rows[e.RowIndex + i];
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Value = cell.Value;
                }
            }
        }

        private void dgvReport_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column.Name == "OID")
            {
                e.Column.Visible = false;
            }
        }

        private void dgvReport_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells come with RowIndex -1 and have no row to look up.
            if (e.RowIndex < 0)
                return;
            var rowName = dgvReport.Rows[e.RowIndex].Cells[NAME_COLUMN_HEADER].Value.ToString();
            if (Utilities.IsFooterRow(rowName))
            {
                footerFont = footerFont ?? new Font(e.CellStyle.Font, FontStyle.Bold);
                e.CellStyle.Font = footerFont;
            }
        }

        private void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var currentColumn = dgvReport.Columns[e.ColumnIndex];
            // Dummy is the empty filler column and is never a sort key.
            if (currentColumn.Name != "Dummy")
            {
                // Changes the column on the shared sort object in place and keeps its current
                // order.
                this.SortDescription.Property = dgvReport.Columns[e.ColumnIndex].Name;
                this.SortAndBindDataSourceToGrid();
            }
        }

        private void pnlFill_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel gray border, which the panel's 1-pixel padding keeps clear of the
            // docked grid.
            Styles.DrawBorderWith((Panel)sender, Color.Gray, 1, e);
        }

        public void RefreshReport()
        {
            var reportBroker = new ReportBroker();
            this.Model = reportBroker.ReportByPayeesOverYearsFor(SessionHandler.Report.Criteria);
            // Unbinds the grid before the new model is sorted and bound.
            this.dgvReport.DataSource = null;
            this.SortDescription = new SortDescription(NAME_COLUMN_HEADER, DomainSortOrder.Descending);
            this.SortAndBindDataSourceToGrid();
        }

        private void SortAndBindDataSourceToGrid()
        {
            Utilities.SortAndBindDataSourceToGrid(this.dgvReport, this.Model, NAME_COLUMN_HEADER, this.SortDescription, false);

            // Formatting must follow binding, because the Name and Total columns exist only once
            // the bound model supplies them.
            this.SetGridViewFormat();
        }

        /// <summary>
        /// Adds up the row's money cells and skips all other columns. For example, cells holding
        /// 10.50 and 4.25 give 14.75.
        /// </summary>
        private decimal SumOverARow(DataGridViewRow row)
        {
            decimal result = 0;

            foreach (DataGridViewColumn column in this.dgvReport.Columns)
            {
                if (Utilities.ColumnHasMoneyValue(column))
                {
                    result += row.Cells[column.Name].Value.ToString().SafeParseToDecimal();
                }
            }

            return result;
        }

        private void SetGridViewFormat()
        {
            this.dgvReport.Columns[NAME_COLUMN_HEADER].Width = 200;
            this.dgvReport.Columns[NAME_COLUMN_HEADER].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // Total is moved to the last position, and then Dummy is moved there too. With 5
            // columns, Total goes to index 4, then Dummy takes 4 and pushes Total to 3, so the
            // filler stays rightmost.
            this.dgvReport.Columns["Total"].DisplayIndex = this.dgvReport.Columns.Count - 1;
            this.dgvReport.Columns["Dummy"].DisplayIndex = this.dgvReport.Columns.Count - 1;
            this.dgvReport.Columns["Dummy"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            foreach (DataGridViewColumn column in this.dgvReport.Columns)
            {
                // Programmatic mode stops the grid from sorting on its own, so header clicks sort
                // only through the click handler.
                column.SortMode = DataGridViewColumnSortMode.Programmatic;

                if (Utilities.ColumnHasMoneyValue(column) || column.Name == "Total")
                {
                    column.Width = 125;
                    // Two decimals, so 1234.5 is shown as 1,234.50, with the separators taken from
                    // the current culture.
                    column.DefaultCellStyle.Format = "N2";
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
        }
    }
}
