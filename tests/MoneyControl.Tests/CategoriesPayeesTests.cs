/*
 * Tests categories and payees over a fresh database holding one account with a zero balance, saved
 * in SetUp. Import saves a transaction whose payee is matched or created by name, without a
 * category of its own. Assign gives a payee a category through the broker call that also reaches
 * the payee's unassigned transactions. Reload disposes the current unit of work, so the reads that
 * follow come from the database. Tests without Reload check how repeated saves and removals behave
 * within one session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Framework.Persistence.Repository;
using MoneyControl.Domain;
using MoneyControl.Persistence;
using NUnit.Framework;

namespace MoneyControl.Tests
{
    /// <summary>
    /// Categories and payees, through the brokers the two tabs call
    /// </summary>
    [TestFixture]
    public class CategoriesPayeesTests
    {
        private Account account;

        [SetUp]
        public void SetUp()
        {
            TestDatabase.Fresh();
            new AccountBroker().SaveAccount(new Account("1", null, null, false, null, DateTime.Today, 0m, 0m));
            // The fresh database is expected to give this first account OID 1. Balance asserts
            // later read this in-memory object directly.
            account = new AccountBroker().AccountWith(1);
        }

        private static Category NewCategory(string name, Category parent)
        {
            // Adding the category to its parent before the save means it is stored already linked
            // as a sub-category.
            var category = new Category(name, "", 1, true, 0m, new List<Category>(), false, BudgetPeriods.Monthly);
            if (parent != null)
                parent.AddCategory(category);
            new CategoryBroker().SaveCategory(category);
            return category;
        }

        // an imported line: a payee matched or made by name, no category of its own
        private Transaction Import(string payee, decimal amount, int day)
        {
            // All these transactions fall in January 2026, on the given day.
            var transaction = new Transaction { Payee = new PayeeBroker().PayeeMatching(payee), Amount = amount, TransactionDate = new DateTime(2026, 1, day) };
            new TransactionBroker().SaveTransactionFor(account, transaction);
            return transaction;
        }

        private static void Assign(Payee payee, Category category)
        {
            payee.SetCategory(category);
            new PayeeBroker().SavePayeeAndUpdateUnassignedTrans(payee);
        }

        private static void Reload()
        {
            UnitOfWork.Current.Dispose();
        }

        [Test]
        public void SavedCategoryKeepsItsSubCategoriesAndFields()
        {
            Category food = NewCategory("Food", null);
            NewCategory("Groceries", food);
            NewCategory("Dining", food);
            food.BudgetAmount = 250.5m;
            food.BudgetPeriod = BudgetPeriods.Quarterly;
            new CategoryBroker().SaveCategory(food);
            Reload();

            Category saved = new CategoryBroker().AllCategories().Single(c => c.Name == "Food");
            // A sub-category's DisplayString is its parent's name, "->" and its own name.
            CollectionAssert.AreEquivalent(new[] { "Food->Groceries", "Food->Dining" }, saved.SubCategories.Select(c => c.DisplayString));
            Assert.AreEqual(250.5m, saved.BudgetAmount);
            Assert.AreEqual(BudgetPeriods.Quarterly, saved.BudgetPeriod);
            // The result is not Food's sub-category, whose display string would be "Food->Dining".
            Assert.AreEqual("Dining", new CategoryBroker().CategoryMatchingDisplayString("Dining").DisplayString, "a first name is matched among the top categories only");
        }

        [Test]
        public void RemovedCategoryHandsItsTransactionsAndPayeesToUnAssigned()
        {
            Category fuel = NewCategory("Fuel", null);
            Category diesel = NewCategory("Diesel", fuel);
            Assign(Import("SHELL", -40m, 20).Payee, fuel);
            Assign(Import("BP", -25m, 21).Payee, diesel);
            Reload();

            // Fuel is removed through a freshly read copy, with its sub-category Diesel under it.
            new CategoryBroker().RemoveCategory(new CategoryBroker().CategoryWith(fuel.Oid));
            Reload();

            Assert.IsNull(new CategoryBroker().CategoryWith(fuel.Oid));
            Assert.IsNull(new CategoryBroker().CategoryWith(diesel.Oid), "its sub-categories go with it");
            Category unAssigned = new CategoryBroker().UnAssignedCategory();
            Assert.IsTrue(unAssigned.IsReserved());
            // Two transactions: SHELL's, which was under Fuel, and BP's, which was under Diesel.
            Assert.AreEqual(2, new TransactionBroker().TransactionsFor(unAssigned).Count);
            // Both payees, SHELL and BP, end up with the unassigned category.
            CollectionAssert.AreEqual(new[] { unAssigned, unAssigned }, new PayeeBroker().AllPayees().Select(p => p.Category));
        }

        [Test]
        public void PayeeCategoryReachesItsUnassignedTransactions()
        {
            Import("SAMSCLUB", -54.20m, 15);
            Import("SAMSCLUB", -12.00m, 16);
            Category groceries = NewCategory("Groceries", null);
            Reload();

            Payee payee = new PayeeBroker().AllPayees().Single();
            // A payee created by an import starts with the reserved category.
            Assert.IsTrue(payee.Category.IsReserved());
            Assign(payee, new CategoryBroker().CategoryWith(groceries.Oid));
            Reload();

            // Both SAMSCLUB transactions, previously unassigned, now belong to Groceries.
            Assert.AreEqual(2, new TransactionBroker().TransactionsFor(new CategoryBroker().CategoryWith(groceries.Oid)).Count);
        }

        // one session from posting to removal, as the program keeps it: a transaction saved again counts its amount once
        [Test]
        public void SavingTransactionsAgainInOneRunKeepsTheBalance()
        {
            Category tools = NewCategory("Tools", null);
            Import("HARDWARE", -20m, 10);
            Import("HARDWARE", -12m, 11);
            var posted = new Transaction { Payee = new PayeeBroker().PayeeMatching("HARDWARE"), TransactionDate = new DateTime(2026, 1, 12) };
            posted.SetCategory(tools);
            posted.Amount = -8m;
            new TransactionBroker().SaveTransactionFor(account, posted);
            // -20 + -12 + -8 = -40. The count of 3 shows that, after this post with the Tools
            // category, the two imported HARDWARE transactions are counted under Tools as well.
            Assert.AreEqual(-40m, account.Balance, "a post for the payee moves the balance by its own amount only");
            Assert.AreEqual(3, new TransactionBroker().TransactionsFor(tools).Count);

            posted.Amount = -10m;
            new TransactionBroker().Save(posted);
            posted.Amount = -15m;
            new TransactionBroker().Save(posted);
            // -8 to -10 is a change of -2, and -10 to -15 a change of -5, so -40 - 2 - 5 = -47.
            Assert.AreEqual(-47m, account.Balance, "each edit moves the balance by its difference");

            new PayeeBroker().RemovePayee(posted.Payee);
            Assert.AreEqual(-47m, account.Balance);
            new CategoryBroker().RemoveCategory(tools);
            Assert.AreEqual(-47m, account.Balance);
            // Removing the payee leaves the balance at -47; removing Tools then moves all three
            // transactions to the unassigned category.
            Assert.AreEqual(3, new TransactionBroker().TransactionsFor(new CategoryBroker().UnAssignedCategory()).Count);
        }

        [Test]
        public void RemovedPayeeLeavesTheCategoryItGaveInOneRun()
        {
            Transaction shop = Import("SHOP B", -7m, 10);
            Category food = NewCategory("Food", null);
            Assign(shop.Payee, food);
            // The payee is removed in the same session that assigned its category, with no Reload
            // in between.
            new PayeeBroker().RemovePayee(shop.Payee);
            Reload();

            // After reloading, the transaction still carries Food.
            Assert.AreEqual(food.Oid, new TransactionBroker().TransactionWith(shop.Oid).Category.Oid);
        }

        [Test]
        public void RemovedPayeeLeavesItsTransactionsWithTheirAmounts()
        {
            Transaction shell = Import("SHELL", -40m, 20);
            Reload();

            new PayeeBroker().RemovePayee(new PayeeBroker().PayeeWith(shell.Payee.Oid));
            Reload();

            Assert.IsEmpty(new PayeeBroker().AllPayees());
            Transaction kept = new TransactionBroker().TransactionWith(shell.Oid);
            // The payee link is cleared, but the amount stays as imported.
            Assert.IsNull(kept.Payee);
            Assert.AreEqual(-40m, kept.Amount);
        }
    }
}
