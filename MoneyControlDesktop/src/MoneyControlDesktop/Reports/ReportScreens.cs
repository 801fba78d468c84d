/*
 * Each screen fixes, for the base ReportScreen, the header, the name column, the sort column, the
 * total-only flag and the ReportBroker method that builds the data set. Screens with a graph
 * override GraphImage, and screens with a drill-down override OnRowSelected. The drill-down raises
 * an event carrying the payee, category or month range of the double-clicked row, and only when a
 * handler is attached. The category screens share CategoryReportScreen, which reads the Category
 * for the row's OID.
 */
using System;
using System.Data;
using System.Drawing;
using MoneyControl.Domain;
using MoneyControl.Persistence;

namespace MoneyControlDesktop.Reports
{
    /// <summary>
    /// A report whose rows are categories: a row drills down to its category (by the hidden OID)
    /// </summary>
    public class CategoryReportScreen : ReportScreen
    {
        public event CategorySelectedHandler CategorySelectedEvent;

        /// <summary>
        /// The name column is passed as the sort column too, so these reports open sorted by name,
        /// and a header click on the name column sorts by it.
        /// </summary>
        protected CategoryReportScreen(string header, string nameColumn, bool totalOnly, Func<ReportCriteria, DataSet> reportFor)
            : base(header, nameColumn, nameColumn, totalOnly, reportFor)
        {
        }

        protected override void OnRowSelected(DataRow row)
        {
            // The cast needs the OID cell to hold a boxed long; if the broker finds no category or
            // no handler is attached, the double click does nothing.
            Category category = new CategoryBroker().CategoryWith((long) row["OID"]);
            if (category != null && CategorySelectedEvent != null)
                CategorySelectedEvent(category);
        }
    }

    public class ReportByCategory : CategoryReportScreen
    {
        public ReportByCategory()
            : base("Category Report", "CategoryName", true, new ReportBroker().ReportByCategoriesFor)
        {
        }

        protected override Image GraphImage(DataTable table, Size size)
        {
            // Each slice is labelled with the name, two spaces and the expense in N2, such as
            // "Food  1,234.50". Unboxing to decimal needs the Expense cell to hold exactly a
            // decimal; any other type, or DBNull, throws InvalidCastException.
            return MoneyGraphs.PieChartImageWith(size, table, row => row["CategoryName"] + "  " + ((decimal) row["Expense"]).ToString("N2"),
                                                 row => (double) (decimal) row["Expense"], "CategoryName");
        }
    }

    public class ReportByCategoryOverMonth : CategoryReportScreen
    {
        public ReportByCategoryOverMonth()
            : base("Category Report over Months", "Name", false, new ReportBroker().ReportByCategoriesOverMonthsFor)
        {
        }
    }

    public class ReportByCategoryOverYear : CategoryReportScreen
    {
        public ReportByCategoryOverYear()
            : base("Category Report over Years", "Name", false, new ReportBroker().ReportByCategoriesOverYearsFor)
        {
        }
    }

    public class ReportByBudget : CategoryReportScreen
    {
        public ReportByBudget()
            : base("Budget Report", "CategoryName", true, new ReportBroker().ReportByBudgetFor)
        {
        }
    }

    public class ReportByMonth : ReportScreen
    {
        public event MonthSelectedHandler MonthSelectedEvent;

        /// <summary>
        /// Rows show MonthYearDisplay but sort on the MonthYear column, which the base screen
        /// hides. A header click on the name column is mapped to that column, so months sort on the
        /// DateTime value.
        /// </summary>
        public ReportByMonth()
            : base("Month Report", "MonthYearDisplay", "MonthYear", true, new ReportBroker().ReportByMonthsFor)
        {
        }

        protected override Image GraphImage(DataTable table, Size size)
        {
            return MoneyGraphs.BarGraphImageWith(size, table, row => row["MonthYearDisplay"].ToString(),
                                                 row => (double) (decimal) row["Expense"], "MonthYearDisplay");
        }

        protected override void OnRowSelected(DataRow row)
        {
            // The range runs from MonthYear to one tick before the same moment a month later. A
            // MonthYear at midnight on the 1st therefore covers that whole calendar month.
            var month = (DateTime) row["MonthYear"];
            if (MonthSelectedEvent != null)
                MonthSelectedEvent(new DateRange(month, month.AddMonths(1).AddTicks(-1)));
        }
    }

    public class ReportByPayee : ReportScreen
    {
        public event PayeeSelectedHandler PayeeSelectedEvent;

        /// <summary>
        /// The payee report displays and sorts on the same Name column.
        /// </summary>
        public ReportByPayee()
            : base("Payee Report", "Name", "Name", true, new ReportBroker().ReportByPayeesFor)
        {
        }

        protected override void OnRowSelected(DataRow row)
        {
            Payee payee = new PayeeBroker().PayeeWith((long) row["OID"]);
            if (payee != null && PayeeSelectedEvent != null)
                PayeeSelectedEvent(payee);
        }
    }

    public class ReportByPayeeOverMonth : ReportScreen
    {
        /// <summary>
        /// This screen has no graph, and it has no drill-down because the base OnRowSelected is
        /// empty.
        /// </summary>
        public ReportByPayeeOverMonth()
            : base("Payee Report over Months", "Name", "Name", false, new ReportBroker().ReportByPayeesOverMonthsFor)
        {
        }
    }
}
