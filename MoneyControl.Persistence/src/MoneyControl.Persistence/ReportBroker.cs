/*
 * Builds report data as ADO.NET DataSets computed in memory from transactions, and stores and
 * loads favorite report definitions through the current NHibernate session. Each report method
 * fetches the transactions matching a ReportCriteria from a new TransactionBroker. It then groups
 * them by month, budget category, category, payee, or category or payee per time period, and
 * copies the aggregates into the single DataTable of a new DataSet. AcceptChanges is called before
 * returning, so every row comes back in the Unchanged state. Favorite reports keep their criteria
 * as a byte array: SaveFavoriteReport serializes it before saving, and AllFavoriteReports rebuilds
 * it after loading. The favorite-report methods reach the session through UnitOfWork.Current, so a
 * unit of work must be active when they run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Framework.Domain;
using Framework.Persistence.Repository;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Util;
using MoneyControl.Domain;
using System.Data.SqlClient;

namespace MoneyControl.Persistence
{
    [Serializable]
    public class ReportBroker : AbstractRepository<Report>
    {
        #region Private Properties
        private const string SP_REPORT_BY_CATEGORIES = "ReportByCategories";
        private const string SP_REPORT_BY_CATEGORIES_FOR_CATEGORY = "ReportByCategoriesForCategory";
        private const string SP_REPORT_BY_CATEGORIES_OVER_MONTHS = "ReportByCategoriesOverMonths";
        private const string SP_REPORT_BY_CATEGORIES_OVER_YEARS = "ReportByCategoriesOverYears";
        private const string SP_REPORT_BY_CATEGORIES_FOR_CATEGORY_OVER_MONTHS = "ReportByCategorierForCategoryOverMonths";
        private const string SP_REPORT_BY_CATEGORIES_FOR_CATEGORY_OVER_YEARS = "ReportByCategorierForCategoryOverYears";
        private const string SP_REPORT_BY_MONTHS = "ReportByMonths";
        private const string SP_REPORT_BY_BUDGET = "ReportByBudget";

        private const string SP_REPORT_BY_PAYEES = "ReportByPayees";
        private const string SP_REPORT_BY_PAYEES_OVER_MONTHS = "ReportByPayeesOverMonths";
        private const string SP_REPORT_BY_PAYEES_OVER_YEARS = "ReportByPayeesOverYears";

        private const string SP_ALL_FAVORITE_REPORTS = "AllFavoriteReports";
        private const string SP_SAVE_FAVORITE_REPORT = "SaveFavoriteReport";
        private const string SP_REMOVE_FAVORITE_REPORT = "RemoveFavoriteReport";

        private const string MONTH_YEAR_FORMAT = "MMM yyyy";
        private const string YEAR_FORMAT = "MMM yyyy";
        /// <summary>
        /// Row name given to transactions whose Payee is null in the payee reports; those rows get
        /// OID 0.
        /// </summary>
        private const string NO_PAYEE_NAME = "(No Payee)";

        private const string CACHE_KEY_ALL_FAVORITE_REPORTS = "ReportBroker.AllFavoriteReports";

        #endregion

        public ReportBroker()
        {
        }

        public ReportBroker(string connectionString)
        {
        }

        #region Public Methods

        /// <summary>
        /// Loads every persisted Report with no filter, then fills each one's Criteria from its
        /// stored bytes. Criteria is rebuilt on every call and is not read straight from the
        /// mapping.
        /// </summary>
        public List<Report> AllFavoriteReports()
        {
            var all = UnitOfWork.Current.CurrentSession.Query<Report>().ToList();
            // Without this step a loaded Report carries only CriteriaBytes, and its Criteria would
            // not reflect the stored definition.
            all.ForEach(r => r.Criteria = ReportCriteria.ReportCriteriaFrom(r.CriteriaBytes));
           
            return all;
        }

        public void SaveFavoriteReport(Report report)
        {
            // The criteria are serialized before saving, so the stored bytes and ByteLength always
            // match the Criteria at the moment of the save; later edits to Criteria are not
            // persisted until SaveFavoriteReport runs again.
            var data = report.Criteria.SerializedBinaryData();

            report.CriteriaBytes = data;
            report.ByteLength = data.Length;

            this.Execute(() => UnitOfWork.Current.CurrentSession.Save(report));
        }

        public void RemoveFavoriteReport(Report report)
        {
            this.Execute(() => UnitOfWork.Current.CurrentSession.Delete(report));
        }

        /// <summary>
        /// Produces one row per month, newest first, with transaction count, expense, income and
        /// net total. For example, a month whose expenses sum to -50 and income to 200 gives
        /// Expense 50, Income 200 and Total 150.
        /// </summary>
        public DataSet ReportByMonthsFor(ReportCriteria criteria)
        {
            // ToList materializes the query, so all grouping and summing below happens in memory.
            var transactions = new TransactionBroker().TransactionsFor(criteria).ToList();
            var rawData = transactions
                         .GroupBy(t => t.TransactionDate.ToMonth())
                         .OrderByDescending(g => g.Key);
                         
            // MonthYear keeps the grouping key as a DateTime for sorting or drilling down, while
            // MonthYearDisplay is only the formatted label.
            var query = rawData.Select(g => new
                                            {
                                                MonthYearDisplay = g.Key.ToString("MMM, yyyy"),
                                                MonthYear = g.Key,
                                                TranCount = g.Count(),
                                                Expense = g.Sum(v => v.Expense),
                                                Income = g.Sum(v => v.Income)

                                            })
                                  .ToList();
                   
            DataTable table = new DataTable();
            table.Columns.Add("MonthYearDisplay", typeof(string));
            table.Columns.Add("MonthYear", typeof(DateTime));
            table.Columns.Add("TranCount", typeof(long));
            table.Columns.Add("Expense", typeof(decimal));
            table.Columns.Add("Income", typeof(decimal));
            table.Columns.Add("Total", typeof(decimal));

            var result = new DataSet();
            result.Tables.Add(table);

            query.ForEach(r =>
            {
                var row = table.NewRow();
                row["MonthYearDisplay"] = r.MonthYearDisplay;
                row["MonthYear"] = r.MonthYear;
                row["TranCount"] = r.TranCount;
                // Expense is negated for display, but Total adds the raw sums, so Total is the net
                // of income and expenses as stored.
                row["Expense"] = r.Expense * -1;
                row["Income"] = r.Income;
                row["Total"] = r.Expense + r.Income;

                table.Rows.Add(row);
            });
            result.AcceptChanges();

            return result;
        }

        /// <summary>
        /// Compares a scaled budget with actual amounts per category. Categories that have
        /// transactions come first. They are followed by budgeted categories with no transactions,
        /// whose Actual is 0.
        /// </summary>
        public DataSet ReportByBudgetFor(ReportCriteria criteria)
        {
            var transactions = new TransactionBroker().TransactionsFor(criteria).ToList();

            var categories = new CategoryBroker().AllCategoriesWithBudget().ToList();
            // Keeps only budgeted categories that have no transaction in the range, so a category
            // is not listed twice; those with transactions are covered by the grouping below.
            categories = categories.Where(c => !transactions.Any(t => t.Category == c)).ToList();
            // When criteria name categories, a budget-only category survives only if its parent is
            // named, or the category itself when it has no parent.
            if (criteria.Categories.Count > 0)
                categories = categories.Where(c => criteria.Categories.Contains(c.Parent ?? c)).ToList();

            var query = from t in transactions
                        group t by t.Category;
           
                                                  
            // Rounds the range up to whole 30-day blocks: a 45-day range gives ceil(1.5) * 30 = 60
            // days, and a 30-day range stays 30.
            var totalDays = Math.Ceiling(1d * criteria.DateRange.DaysInRange() / 30d) * 30d;

           // Budget is BudgetAmount * totalDays / (int)BudgetPeriod, negative for non-income
           // categories. With BudgetAmount 300, a period value of 30 and 60 days, an expense
           // category gets -600. Categories here come from the transactions, so they may have no
           // budget set.
           var budgetsWithTransactions = query.Select(g => new
                                       {
                                           CategoryName = g.Key.Name,
                                           Oid = g.Key.Oid,
                                           Budget = (g.Key.IsIncome ? 1 : -1) * (g.Key.BudgetAmount * (decimal) totalDays/(int) g.Key.BudgetPeriod),
                                           Actual = g.Sum(t => t.Income) + g.Sum(t => t.Expense)
                                       });

           var budgetsWithoutTransactions = categories.Select(c => new
                                               {
                                                   CategoryName = c.Name,
                                                   Oid = c.Oid,
                                                   Budget =( c.IsIncome ? 1 : -1) * (c.BudgetAmount * (decimal) totalDays/(int) c.BudgetPeriod),
                                                   Actual = 0
                                               });
            DataTable table = new DataTable();
            table.Columns.Add("CategoryName", typeof(string));
            table.Columns.Add("OID", typeof(long));
            table.Columns.Add("Budget", typeof(decimal));
            table.Columns.Add("Actual", typeof(decimal));
            table.Columns.Add("Total", typeof(decimal));

            var result = new DataSet();
            result.Tables.Add(table);

            
            budgetsWithTransactions.ForEach(r =>
                           {
                               var row = table.NewRow();
                               row["CategoryName"] = r.CategoryName;
                               row["OID"] = r.Oid;
                               row["Budget"] = r.Budget;
                               row["Actual"] = r.Actual;
                               // Total is Actual minus Budget. With Actual -450 and Budget -600,
                               // Total is 150.
                               row["Total"] = r.Actual - r.Budget;
                               table.Rows.Add(row);
                           });

            budgetsWithoutTransactions.ForEach(r =>
            {
                var row = table.NewRow();
                row["CategoryName"] = r.CategoryName;
                row["OID"] = r.Oid;
                row["Budget"] = r.Budget;
                row["Actual"] = r.Actual;
                row["Total"] = r.Actual - r.Budget;
                table.Rows.Add(row);
            });

            result.AcceptChanges();
            return result;
        }

        /// <summary>
        /// Produces one row per category with count, expense, income and net total for the
        /// transactions matching the criteria.
        /// </summary>
        public DataSet ReportByCategoriesFor(ReportCriteria criteria)
        {
            var transactions = new TransactionBroker().TransactionsFor(criteria).ToList();
            return CategoryReportDataSet(transactions, criteria);
        }

        private DataSet CategoryReportDataSet(IEnumerable<Transaction> transactions, ReportCriteria criteria)
        {
            // With no ParentCategory in the criteria, subcategory transactions roll up under their
            // parent, so each row is a top-level category. With a ParentCategory set, each
            // transaction is grouped under its own category.
            var byCategory = criteria.ParentCategory == null
                ? transactions.GroupBy(t => new DomainForEquality<Category>(t.Category.Parent ?? t.Category))
                : transactions.GroupBy(t => new DomainForEquality<Category>(t.Category));

            var rawData = byCategory.Select(g => new
                                                 {
                                                     Name = g.Key.Domain.Name,
                                                     Oid = g.Key.Domain.Oid,
                                                     TranCount = g.Count(),
                                                     Expense = g.Sum(v => v.Expense),
                                                     Income = g.Sum(v => v.Income)

                                                 })
                                   .ToList();

            DataTable table = new DataTable();
            table.Columns.Add("CategoryName", typeof(string));
            table.Columns.Add("OID", typeof(long));
            table.Columns.Add("TranCount", typeof(long));
            table.Columns.Add("Expense", typeof(decimal));
            table.Columns.Add("Income", typeof(decimal));
            table.Columns.Add("Total", typeof(decimal));


            var result = new DataSet();
            result.Tables.Add(table);

            rawData.ForEach(r =>
                            {
                                var row = table.NewRow();
                                row["CategoryName"] = r.Name;
                                row["OID"] = r.Oid;
                                row["TranCount"] = r.TranCount;
                                row["Expense"] = r.Expense * -1;
                                row["Income"] = r.Income;
                                row["Total"] = r.Expense + r.Income;

                                table.Rows.Add(row);
                            });
            result.AcceptChanges();

            return result;
        }

        /// <summary>
        /// Builds a pivot with one row per category and one decimal column per period key, plus a
        /// Total column. Each cell is the net of income and expenses, not negated.
        /// </summary>
        private DataSet DataSetForReportByCategoriesOverTime(List<Transaction> transactions, ReportCriteria criteria, Func<Transaction, string> groupByFunc)
        {
            var categories = criteria.ParentCategory == null
                ? transactions.GroupBy(t => new DomainForEquality<Category>(t.Category.Parent ?? t.Category))
                : transactions.GroupBy(t => new DomainForEquality<Category>(t.Category));
            // Sorting by date before grouping adds the period columns in chronological order of
            // their first transaction.
            var dates = transactions.OrderBy(t => t.TransactionDate).GroupBy(groupByFunc);

            DataTable table = new DataTable();
            table.Columns.Add("OID", typeof(long));
            table.Columns.Add("Name", typeof(string));

            // Column names are the period strings made by groupByFunc, and each row later looks
            // its cells up by these same strings.
            dates.ForEach(d => table.Columns.Add(d.Key, typeof(decimal)));

            table.Columns.Add("Total", typeof(decimal));

            var result = new DataSet();
            result.Tables.Add(table);

            categories.ForEach(g =>
            {
                var row = table.NewRow();
                row["OID"] = g.Key.Domain.Oid;
                row["Name"] = g.Key.Domain.Name;

                // Only periods in which this category has transactions are written, so other
                // period cells stay DBNull rather than 0.
                g.GroupBy(groupByFunc)
                 .ForEach(igr =>
                 {
                     row[igr.Key] = igr.Sum(t => t.Expense) + igr.Sum(t => t.Income);
                 });


                // Total sums all of the group's transactions, so it equals the sum of the non-null
                // period cells.
                row["Total"] = g.Sum(t => t.Expense) + g.Sum(t => t.Income);


                table.Rows.Add(row);
            });
            result.AcceptChanges();

            return result;
        }

        public DataSet ReportByCategoriesOverYearsFor(ReportCriteria criteria)
        {
            var transactions = new TransactionBroker().TransactionsFor(criteria).ToList();

            // Passes a formatter that turns each transaction date into a year key; the formatter
            // decides the column headers.
            return DataSetForReportByCategoriesOverTime(transactions, criteria, t => t.TransactionDate.ToYearFormat());
        }

        public DataSet ReportByCategoriesOverMonthsFor(ReportCriteria criteria)
        {
            var transactions = new TransactionBroker().TransactionsFor(criteria).ToList();

            return DataSetForReportByCategoriesOverTime(transactions, criteria, t => t.TransactionDate.ToMonthFormat());
        }

        /// <summary>
        /// Works like the category pivot but groups rows by payee. All transactions with no payee
        /// share one row, with OID 0 and the no-payee name.
        /// </summary>
        private DataSet DataSetForReportByPayeesOverTime(List<Transaction> transactions, ReportCriteria criteria, Func<Transaction, string> groupByFunc)
        {
            var payees = transactions.GroupBy(t => t.Payee);
            var dates = transactions.OrderBy(t => t.TransactionDate).GroupBy(groupByFunc);

            DataTable table = new DataTable();
            table.Columns.Add("OID", typeof(long));
            table.Columns.Add("Name", typeof(string));

            dates.ForEach(d => table.Columns.Add(d.Key, typeof(decimal)));

            table.Columns.Add("Total", typeof(decimal));

            var result = new DataSet();
            result.Tables.Add(table);

            payees.ForEach(g =>
            {
                var row = table.NewRow();
                // A null payee key has no Oid or Name, so fixed placeholders are written for it.
                row["OID"] = g.Key == null ? 0 : g.Key.Oid;
                row["Name"] = g.Key == null ? NO_PAYEE_NAME : g.Key.Name;

                g.GroupBy(groupByFunc)
                 .ForEach(igr =>
                 {
                     row[igr.Key] = igr.Sum(t => t.Expense) + igr.Sum(t => t.Income);
                 });


                row["Total"] = g.Sum(t => t.Expense) + g.Sum(t => t.Income);


                table.Rows.Add(row);
            });
            result.AcceptChanges();

            return result;
        }

        public DataSet ReportByPayeesOverMonthsFor(ReportCriteria criteria)
        {
            var transactions = new TransactionBroker().TransactionsFor(criteria).ToList();

            return DataSetForReportByPayeesOverTime(transactions, criteria, t => t.TransactionDate.ToMonthFormat());
        }

        public DataSet ReportByPayeesOverYearsFor(ReportCriteria criteria)
        {
            var transactions = new TransactionBroker().TransactionsFor(criteria).ToList();

            return DataSetForReportByPayeesOverTime(transactions, criteria, t => t.TransactionDate.ToYearFormat());
        }

        /// <summary>
        /// Produces one row per payee, null payees grouped together, with the same Expense sign
        /// flip and net Total as the month and category reports.
        /// </summary>
        public DataSet ReportByPayeesFor(ReportCriteria criteria)
        {
            var transactions = new TransactionBroker().TransactionsFor(criteria).ToList();

            var byPayee = transactions.GroupBy(t => t.Payee);

            var rawData = byPayee.Select(g => new
                                                {
                                                    Name = g.Key == null ? NO_PAYEE_NAME : g.Key.Name,
                                                    Oid = g.Key == null ? 0 : g.Key.Oid,
                                                    TranCount = g.Count(),
                                                    Expense = g.Sum(v => v.Expense),
                                                    Income = g.Sum(v => v.Income)

                                                })
                                   .ToList();

            DataTable table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("OID", typeof(long));
            table.Columns.Add("TranCount", typeof(long));
            table.Columns.Add("Expense", typeof(decimal));
            table.Columns.Add("Income", typeof(decimal));
            table.Columns.Add("Total", typeof(decimal));


            var result = new DataSet();
            result.Tables.Add(table);

            rawData.ForEach(r =>
            {
                var row = table.NewRow();
                row["Name"] = r.Name;
                row["OID"] = r.Oid;
                row["TranCount"] = r.TranCount;
                row["Expense"] = -1 * r.Expense;
                row["Income"] = r.Income;
                row["Total"] = r.Expense + r.Income;

                table.Rows.Add(row);
            });
            result.AcceptChanges();

            return result;
        }

        /// <summary>
        /// Recomputes each row's Total by parsing every column that IsMoneyColumn accepts from its
        /// text form with SafeParseToDecimal and adding the values. It then accepts changes, so the
        /// edits are not left pending.
        /// </summary>
        private DataSet PopulateTotalColumn(DataSet dataSet)
        {
            decimal total = 0;
            foreach (DataRow dataRow in dataSet.Tables[0].Rows)
            {
                // The running sum restarts for each row, so totals do not carry over between rows.
                total = 0;
                foreach (DataColumn dataColumn in dataSet.Tables[0].Columns)
                {
                    if (IsMoneyColumn(dataColumn.ColumnName)) total += dataRow[dataColumn.ColumnName].ToString().SafeParseToDecimal();
                }
                dataRow["Total"] = total;
            }
            dataSet.AcceptChanges();
            return dataSet;
        }

        /// <summary>
        /// Every column other than Name and OID counts as money, including period columns and any
        /// other column present.
        /// </summary>
        private bool IsMoneyColumn(string columnName)
        {
            return columnName != "Name" && columnName != "OID";
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns a new, empty parameter list; the criteria argument is not read.
        /// </summary>
        private List<SqlParameter> ReportParametersFrom(ReportCriteria criteria)
        {
            return new List<SqlParameter>();
        }

        #endregion
    }
}
