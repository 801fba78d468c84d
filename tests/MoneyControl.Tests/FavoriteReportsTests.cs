/*
 * Checks that a favourite report survives saving and a fresh unit of work with its criteria
 * intact, including the accounts, categories with subcategories and payees loaded back through
 * NHibernate. The test seeds one account, a category with one subcategory and a payee, then saves
 * two favourites: one with a custom date range and entity lists, and one with only a named range.
 * After disposing the unit of work, it reads both back. It then checks that a favourite still
 * opens after its payee is removed, and that removing one favourite leaves the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Framework.Persistence.Repository;
using MoneyControl.Domain;
using MoneyControl.Persistence;
using MoneyControlDesktop;
using MoneyControlDesktop.Reports;
using NUnit.Framework;

namespace MoneyControl.Tests
{
    /// <summary>
    /// A favourite report keeps its criteria (entities loaded by NHibernate) through the database and a restart
    /// </summary>
    [TestFixture]
    public class FavoriteReportsTests
    {
        [Test]
        public void FavoriteIsSavedWithItsCriteriaReadBackAndRemoved()
        {
            TestDatabase.Fresh();
            // Uses the first active group seeded by the database setup, so this relies on at least
            // one group being present.
            var group = new TypeOfAccountGroupBroker().ActiveGroups()[0];
            new AccountBroker().SaveAccount(new Account("ACC-1", group, null, false, null, DateTime.Today, 10, 10));
            var food = new Category("Food", null, 1, true, 0, new List<Category> { new Category("Groceries", null, 1, true, 0, new List<Category>(), false, BudgetPeriods.Monthly) }, false, BudgetPeriods.Monthly);
            new CategoryBroker().SaveCategory(food);
            // The subcategory is saved on its own after its parent, so both rows exist before the
            // payee refers to Food.
            new CategoryBroker().SaveCategory(food.SubCategories[0]);
            new PayeeBroker().Save(new Payee("Shop", null, null, null, food));
            UnitOfWork.Current.Dispose(); // as after a restart: entities come from the database, Transactions a lazy bag

            var criteria = new ReportCriteria { DateRangeDescription = DateRangeProvider.CUSTOMIZED };
            criteria.DateRange = new DateRange(new DateTime(2020, 1, 1), new DateTime(2020, 6, 30));
            // These lists are read after the dispose above, so the criteria hold entities from a
            // new session rather than the objects built here.
            criteria.Accounts = new AccountBroker().AllAccounts();
            criteria.Categories = new CategoryBroker().AllCategories().FindAll(c => c.Name == "Food");
            criteria.Payees = new PayeeBroker().AllPayees();
            // The favourite is saved from a deep copy, so the test also covers copying criteria
            // that contain loaded entities.
            var copy = (Report)new Report { ReportType = ReportTypes.PayeeOverYears, Criteria = criteria }.DeepCopy();
            new ReportBroker().SaveFavoriteReport(new Report("Shop 2020", copy.ReportType, copy.Criteria));
            // This favourite sets only the named range CURRENT_YEAR and no DateRange, which is
            // resolved on reading (see the check on its start date).
            new ReportBroker().SaveFavoriteReport(new Report("This year", ReportTypes.Month, new ReportCriteria { DateRangeDescription = DateRangeProvider.CURRENT_YEAR }));
            // Disposing again forces AllFavoriteReports to load both reports from the database
            // instead of returning the saved instances.
            UnitOfWork.Current.Dispose();

            List<Report> all = new ReportBroker().AllFavoriteReports();
            Assert.AreEqual(2, all.Count);
            Report back = all.Find(r => r.Description == "Shop 2020");
            Assert.AreEqual(ReportTypes.PayeeOverYears, back.ReportType);
            Assert.AreEqual(DateRangeProvider.CUSTOMIZED, back.Criteria.DateRangeDescription);
            Assert.AreEqual(new DateTime(2020, 6, 30), back.Criteria.DateRange.EndDate);
            Assert.AreEqual("ACC-1", back.Criteria.Accounts[0].AccountNumber);
            // Reaching the subcategory of a loaded category proves the nested collection is still
            // readable after reloading.
            Assert.AreEqual("Groceries", back.Criteria.Categories[0].SubCategories[0].Name);
            Assert.AreEqual("Shop", back.Criteria.Payees[0].Name);
            // The start date expected is the one DateRangeProvider gives for the current year at
            // run time, not a date stored with the favourite.
            Assert.AreEqual(DateRangeProvider.DateRanges[DateRangeProvider.CURRENT_YEAR].StartDate,
                            all.Find(r => r.Description == "This year").Criteria.DateRange.StartDate);
            Assert.AreEqual("Shop 2020", ((Report)back.DeepCopy()).Description);

            new PayeeBroker().RemovePayee(new PayeeBroker().AllPayees().Single());
            // ReportsControl reads the current report from SessionHandler, and the shared value is
            // cleared afterwards so it does not carry over.
            SessionHandler.Report = back;
            Assert.DoesNotThrow(() => new ReportsControl().RefreshControl(), "a favourite naming a removed payee still opens");
            SessionHandler.Report = null;

            new ReportBroker().RemoveFavoriteReport(back);
            // A new unit of work makes the final count come from the database.
            UnitOfWork.Current.Dispose();
            Assert.AreEqual("This year", new ReportBroker().AllFavoriteReports().Single().Description);
        }
    }
}
