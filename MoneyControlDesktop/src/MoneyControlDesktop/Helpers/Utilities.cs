/*
 * Keeps the footer rows (Total Expenditure, Total Income, Total) of a grid's DataTable in step
 * with its data, and sorts and binds that table to a DataGridView. Footers are removed before
 * sorting or recomputing and added again last, so they sit at the end of the table and are not
 * summed into each other. SortAndBindDataSourceToGrid runs this whole sequence. Footers are
 * recognised only by the text in the name column, so a data row with one of those names is treated
 * as a footer.
 */
using System.Data;
using System.Windows.Forms;
using Framework.Domain;
using System;
using MoneyControl.Domain;

namespace MoneyControlDesktop {	
    public static class Utilities {

        private const string TOTAL_EXPENDITURE_ROW_NAME  = "Total Expenditure";
        private const string TOTAL_INCOME_ROW_NAME      = "Total Income";
        private const string TOTAL_ROW_NAME             = "Total";

        /// <summary>
        /// With nameColumn "Name" this gives: Name = 'Total Expenditure' or Name = 'Total Income'
        /// or Name = 'Total'.
        /// </summary>
        private const string SELECT_FOOTER_ROWS_FILTER  = "{0} = '{1}' or {0} = '{2}' or {0} = '{3}'";
        private const string SORT_FORMAT          = "{0} {1}";
        
        public static bool IsFooterRow(DataRowView row, string nameColumn) {
            return IsFooterRow(row[nameColumn].ToString());
        }

        public static bool IsFooterRow(string columnValue) {
            return columnValue == TOTAL_EXPENDITURE_ROW_NAME || columnValue == TOTAL_INCOME_ROW_NAME || columnValue == TOTAL_ROW_NAME;
        }

        public static void RemoveFooterDataRows(DataTable table, string nameColumn) {
            string filter = string.Format(SELECT_FOOTER_ROWS_FILTER, 
                                          nameColumn, TOTAL_EXPENDITURE_ROW_NAME, TOTAL_INCOME_ROW_NAME, TOTAL_ROW_NAME);

            // Select returns a separate array, so removing rows inside the loop does not alter the
            // collection being iterated.
            DataRow[] currentFooters = table.Select(filter);

            if (currentFooters.Length > 0) {
                foreach (DataRow row in currentFooters) {
                    table.Rows.Remove(row);
                }				
            }
        }

        /// <summary>
        /// Removing the old footers first keeps repeated calls from stacking duplicate footers.
        /// Totals are added in this order: expenditure, income, overall.
        /// </summary>
        public static void AddFooterDataRows(DataTable table, string nameColumn, bool totalOnly) {
            RemoveFooterDataRows(table, nameColumn);

            if (!totalOnly) {
                AddFooterRowFor(table, nameColumn, TOTAL_EXPENDITURE_ROW_NAME, false, false);
                AddFooterRowFor(table, nameColumn, TOTAL_INCOME_ROW_NAME, true, false);
            }

            AddFooterRowFor(table, nameColumn, TOTAL_ROW_NAME, true, true);
        }

        public static void SortAndBindDataSourceToGrid(DataGridView gridView, DataSet model, string nameColumn, SortDescription sortDescription, bool totalOnly) {
            RemoveFooterDataRows(model.Tables[0], nameColumn);
            model.AcceptChanges();

            // Clone copies only the schema; the rows are imported below in sorted order.
            var table = model.Tables[0].Clone();

            // Example: a Property of "Amount" with Ascending order gives "Amount Asc".
            var sortExpression = string.Format(SORT_FORMAT, sortDescription.Property, sortDescription.SortOrder == DomainSortOrder.Ascending ? "Asc" : "Desc");

            var newRows = model.Tables[0].Select(String.Empty, sortExpression);

            foreach (var row in newRows) {
                table.ImportRow(row);
            }

            model.Tables.Remove(model.Tables[0]);
            model.Tables.Add(table);

            model.AcceptChanges();

            gridView.DataSource = model.Tables[0];
            
            // Footers are added after sorting, so they stay at the bottom no matter what sort
            // order is used.
            AddFooterDataRows(model.Tables[0], nameColumn, totalOnly);
            model.AcceptChanges();

            // Every header glyph is cleared, and then only the sorted column's glyph is set.
            foreach (DataGridViewColumn col in gridView.Columns) {
                col.HeaderCell.SortGlyphDirection = SortOrder.None;
            }

            DataGridViewColumn sortedColumn = gridView.Columns[sortDescription.Property];
            sortedColumn.HeaderCell.SortGlyphDirection = sortDescription.SortOrder == DomainSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
        }

        /// <summary>
        /// A column counts as money only if it is visible and is not one of the listed label, count
        /// or helper columns.
        /// </summary>
        public static bool ColumnHasMoneyValue(DataGridViewColumn column) {
            return column.Name != "MonthYearDisplay" &&
                   column.Name != "Name" &&
                   column.Name != "CategoryName" &&
                   column.Name != TOTAL_ROW_NAME &&
				   column.Name != "Dummy" &&
				   column.Name != "TranCount" &&
                   column.Visible;
        }

        public static bool IsValidDecimal(string decimalValue) {
            decimal val = 0;
            return Decimal.TryParse(decimalValue, out val);
        }

        private static void AddFooterRowFor(DataTable table, string nameColumn, string totalRowName, bool income, bool both) {
            DataRow row = table.NewRow();

            row[nameColumn] = totalRowName;

            foreach (DataColumn col in table.Columns) {
                if (col.ColumnName != nameColumn && col.ColumnName != "OID" && col.ColumnName != "Dummy" && col.ColumnName != "MonthYear") {
                    row[col.ColumnName] = SumOverAColumn(table, nameColumn, col.ColumnName, income, both);
                }
            }

            table.Rows.Add(row);
        }

        /// <summary>
        /// Values are split by sign. With values 50, -20 and 0, income sums to 50, expenditure sums
        /// to -20 (0 falls into expenditure but adds nothing), and both sums to 30. Rows named
        /// Total Income or Total Expenditure are skipped, so the overall Total counts only data
        /// rows.
        /// </summary>
        private static decimal SumOverAColumn(DataTable table, string nameColumn, string columnName, bool income, bool both) {
            decimal sum = 0;

            foreach (DataRow row in table.Rows) {
                if (row[nameColumn].ToString() != TOTAL_INCOME_ROW_NAME && row[nameColumn].ToString() != TOTAL_EXPENDITURE_ROW_NAME) {
                    decimal value = Extensions.SafeParseToDecimal(row[columnName].ToString());
                    
					// && binds tighter than ||, so this reads as: both, or (income and positive),
					// or (not income and not positive).
					if (both || income && value > 0 || !income && value <= 0) {
                        sum += value;
                    }
                }
            }
            
            return sum;
        }
    }
}
