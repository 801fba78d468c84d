/*
 * Checks the DataSet reports of ReportBroker against ten seeded transactions from January to March
 * 2023. The transactions are spread over two accounts, four payees and categories with parents and
 * monthly budgets. Each test starts from a new database filled by Seed, which keeps the seeded
 * entities in fields so tests can use them as criteria. The helpers build a custom date range,
 * find a report row by a name column, and save categories, payees, accounts and transactions
 * through the brokers. The expected totals are sums of the seeded amounts, with expenses negative
 * and income positive.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MoneyControl.Domain;
using MoneyControl.Persistence;
using NUnit.Framework;

namespace MoneyControl.Tests
{
    /// <summary>
    /// The reports of ReportBroker on seeded data, and the criteria that narrow them
    /// </summary>
    [TestFixture]
    public class ReportsTests
    {
        private Account checking;
        private Category food, groceries, home, salary;
        private Payee market, landlord;

        /// <summary>
        /// Runs before every test, so each test sees exactly these ten transactions and no changes
        /// made by another test.
        /// </summary>
        [SetUp]
        public void Seed()
        {
            TestDatabase.Fresh();
            food = Cat("Food", 300, null, false);
            groceries = Cat("Groceries", 200, food, false);
            var dining = Cat("Dining", 100, food, false);
            home = Cat("Home", 1000, null, false);
            var rent = Cat("Rent", 0, home, false);
            salary = Cat("Salary", 3000, null, true);
            market = Payee("Market", groceries);
            landlord = Payee("Landlord", rent);
            var bistro = Payee("Bistro", dining);
            var employer = Payee("Employer", salary);
            checking = Account("CHK-1");
            var savings = Account("SAV-2");
            // Food gets Groceries (50+70+60=180) and Dining (30+40=70), so its expense is 250 over
            // five transactions. Home gets 800 rent twice, and Salary gets 2000 twice.
            Post(checking, landlord, rent, "2023-01-01", -800);
            Post(checking, market, groceries, "2023-01-05", -50);
            Post(checking, bistro, dining, "2023-01-12", -30);
            Post(checking, employer, salary, "2023-01-31", 2000);
            Post(checking, landlord, rent, "2023-02-01", -800);
            Post(savings, market, groceries, "2023-02-06", -70);
            Post(checking, employer, salary, "2023-02-28", 2000);
            Post(savings, bistro, dining, "2023-03-03", -40);
            Post(checking, market, groceries, "2023-03-09", -60);
            // This transaction has no payee and goes to UnAssigned, so a report cannot reach its
            // category through a payee.
            Post(savings, null, new CategoryBroker().UnAssignedCategory(), "2023-03-15", -10);
        }

        [Test]
        public void ReportsShowTheFiguresOfTheSeededTransactions()
        {
            var broker = new ReportBroker();
            var q1 = Range("2023-01-01", "2023-03-31");
            // Food is reported as a whole including its subcategories, since its 250 is made up
            // only of Groceries and Dining amounts.
            var byCategory = broker.ReportByCategoriesFor(q1);
            Assert.AreEqual(250m, Row(byCategory, "CategoryName", "Food")["Expense"]);
            Assert.AreEqual(5L, Row(byCategory, "CategoryName", "Food")["TranCount"]);
            Assert.AreEqual(4000m, Row(byCategory, "CategoryName", "Salary")["Income"]);
            Assert.AreEqual(-10m, Row(byCategory, "CategoryName", "UnAssigned")["Total"], "a transaction with no payee stays UnAssigned");
            // The net of all rows is -1600 -250 +4000 -10 = 2140, so every transaction is counted
            // once, UnAssigned included.
            Assert.AreEqual(2140m, byCategory.Tables[0].Rows.Cast<DataRow>().Sum(r => (decimal)r["Total"]));

            // With ParentCategory set, rows are split by child: Groceries shows 50+70+60=180 and
            // not Food's 250.
            q1.ParentCategory = food;
            Assert.AreEqual(180m, Row(broker.ReportByCategoriesFor(q1), "CategoryName", "Groceries")["Expense"]);
            q1.ParentCategory = null;

            // February nets -800 -70 +2000 = 1130.
            Assert.AreEqual(1130m, Row(broker.ReportByMonthsFor(q1), "MonthYearDisplay", "Feb, 2023")["Total"]);
            q1.SubDateRange = new DateRange(new DateTime(2023, 2, 1), new DateTime(2023, 2, 28));
            // SubDateRange narrows the quarter to February, where Food has only the 70 groceries
            // spent from savings.
            Assert.AreEqual(70m, Row(broker.ReportByCategoriesFor(q1), "CategoryName", "Food")["Expense"], "the month drill-down narrows to its month");
            q1.SubDateRange = null;

            var byPayee = broker.ReportByPayeesFor(q1);
            Assert.AreEqual(180m, Row(byPayee, "Name", "Market")["Expense"]);
            // The payee report shows a row named "(No Payee)" holding the 10 of the payee-less
            // transaction, as a positive expense.
            Assert.AreEqual(10m, Row(byPayee, "Name", "(No Payee)")["Expense"]);

            var overMonths = broker.ReportByCategoriesOverMonthsFor(q1).Tables[0];
            // The columns are the id, the name, one column per month of the range labelled like
            // "Jan 2023", and a total, in that order.
            CollectionAssert.AreEqual(new[] { "OID", "Name", "Jan 2023", "Feb 2023", "Mar 2023", "Total" },
                overMonths.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Over-months cells are signed: Food in January is -50 -30 = -80.
            Assert.AreEqual(-80m, overMonths.Select("Name = 'Food'")[0]["Jan 2023"]);
            Assert.AreEqual(-1600m, overMonths.Select("Name = 'Home'")[0]["Total"]);
            Assert.AreEqual(-250m, Row(broker.ReportByCategoriesOverYearsFor(q1), "Name", "Food")["2023"]);
            Assert.AreEqual(market.Oid, Row(broker.ReportByPayeesOverMonthsFor(q1), "Name", "Market")["OID"]);

            // Budgets are checked for one month, so each row holds one monthly budget: negative
            // for expense categories and positive for income.
            var january = broker.ReportByBudgetFor(Range("2023-01-01", "2023-01-31"));
            Assert.AreEqual(-200m, Row(january, "CategoryName", "Groceries")["Budget"], "one month of a monthly budget, also in a 31-day month");
            Assert.AreEqual(-50m, Row(january, "CategoryName", "Groceries")["Actual"]);
            Assert.AreEqual(-1000m, Row(january, "CategoryName", "Home")["Budget"]);
            Assert.AreEqual(3000m, Row(january, "CategoryName", "Salary")["Budget"]);
        }

        [Test]
        public void AccountsCategoriesAndPayeesLeftOutAreLeftOutOfTheTotals()
        {
            var broker = new ReportBroker();
            var criteria = Range("2023-01-01", "2023-03-31");
            // With only checking, Food drops the savings amounts 70 and 40 (250-110=140), and
            // UnAssigned, posted only to savings, has no row.
            criteria.Accounts = new List<Account> { checking };
            Assert.AreEqual(140m, Row(broker.ReportByCategoriesFor(criteria), "CategoryName", "Food")["Expense"]);
            Assert.IsNull(Row(broker.ReportByCategoriesFor(criteria), "CategoryName", "UnAssigned"));

            criteria = Range("2023-01-01", "2023-03-31");
            criteria.Categories = new List<Category> { food, salary };
            CollectionAssert.AreEquivalent(new[] { "Food", "Salary" }, Names(broker.ReportByCategoriesFor(criteria), "CategoryName"));
            // The budget report also drops categories left out of the criteria.
            CollectionAssert.DoesNotContain(Names(broker.ReportByBudgetFor(criteria), "CategoryName"), "Home");

            criteria = Range("2023-01-01", "2023-03-31");
            // Only the landlord is removed, so Home (reached only through rent) disappears. The
            // payee-less UnAssigned transaction is left out as well, so a payee filter keeps only
            // transactions whose payee is listed.
            criteria.Payees = new PayeeBroker().AllPayees().Where(p => p != landlord).ToList();
            CollectionAssert.AreEquivalent(new[] { "Food", "Salary" }, Names(broker.ReportByCategoriesFor(criteria), "CategoryName"));
            CollectionAssert.DoesNotContain(Names(broker.ReportByPayeesOverMonthsFor(criteria), "Name"), "Landlord");
        }

        [Test]
        public void DateRangeOutsideTheDataGivesEmptyReports()
        {
            var broker = new ReportBroker();
            var criteria = Range("2030-01-01", "2030-12-31");
            // Every report except the budget one is expected to return a table with no rows when
            // the range holds no transactions.
            var reports = new Func<ReportCriteria, DataSet>[] { broker.ReportByCategoriesFor, broker.ReportByMonthsFor, broker.ReportByPayeesFor,
                broker.ReportByCategoriesOverMonthsFor, broker.ReportByCategoriesOverYearsFor, broker.ReportByPayeesOverMonthsFor, broker.ReportByPayeesOverYearsFor };
            foreach (var report in reports)
                Assert.AreEqual(0, report(criteria).Tables[0].Rows.Count);
            // The budget report keeps its budget rows for an empty range, so only its Actual
            // column is checked to be zero.
            Assert.IsTrue(broker.ReportByBudgetFor(criteria).Tables[0].Rows.Cast<DataRow>().All(r => (decimal)r["Actual"] == 0));

            DateRange week = DateRangeProvider.DateRanges[DateRangeProvider.CURRENT_WEEK], lastWeek = DateRangeProvider.DateRanges[DateRangeProvider.LAST_WEEK];
            // DaysInRange gives 6 for a seven-day week, so it counts the days from start to end
            // without including the first day.
            Assert.AreEqual(6, week.DaysInRange(), "a week is seven days");
            Assert.AreEqual(week.StartDate.AddDays(-1), lastWeek.EndDate, "last week ends the day before this week starts");
        }

        private static ReportCriteria Range(string from, string to)
        {
            return new ReportCriteria { DateRangeDescription = DateRangeProvider.CUSTOMIZED, DateRange = new DateRange(DateTime.Parse(from), DateTime.Parse(to)) };
        }

        private static DataRow Row(DataSet report, string nameColumn, string name)
        {
            // Returns null when no row matches, which the tests use to assert absence.
            // SingleOrDefault throws if a name appears twice.
            return report.Tables[0].Rows.Cast<DataRow>().SingleOrDefault(r => r[nameColumn].ToString() == name);
        }

        private static IEnumerable<string> Names(DataSet report, string nameColumn)
        {
            return report.Tables[0].Rows.Cast<DataRow>().Select(r => r[nameColumn].ToString());
        }

        private static Category Cat(string name, decimal budget, Category parent, bool income)
        {
            // Each seeded category is active with a monthly budget; the income flag decides the
            // sign of its budget in the budget report.
            var category = new Category(name, "", 1, true, budget, new List<Category>(), income, BudgetPeriods.Monthly);
            // The child is added to its parent before it is saved, so the parent link exists when
            // the row is written.
            if (parent != null)
                parent.AddCategory(category);
            new CategoryBroker().SaveCategory(category);
            return category;
        }

        private static Payee Payee(string name, Category category)
        {
            var payee = new Payee(name, null, null, null, category);
            new PayeeBroker().Save(payee);
            return payee;
        }

        private static Account Account(string number)
        {
            // Accounts have no group, open on 1 January 2023 and start with zero balances, so
            // report totals come only from the posted transactions.
            var account = new Account(number, null, null, false, null, new DateTime(2023, 1, 1), 0m, 0m);
            new AccountBroker().SaveAccount(account);
            return account;
        }

        private static void Post(Account account, Payee payee, Category category, string date, decimal amount)
        {
            var day = DateTime.Parse(date);
            // The same day is passed for both dates of the transaction.
            new TransactionBroker().SaveTransactionFor(account, new Transaction(payee, category, day, amount, day, "", ""));
        }
    }
}
