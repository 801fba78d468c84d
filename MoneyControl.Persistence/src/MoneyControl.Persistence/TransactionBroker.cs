/*
 * Reads and writes Transaction entities through UnitOfWork.Current's NHibernate session, and keeps
 * each account's Balance in step when transactions are added, edited or removed. Report queries
 * build a filtered IQueryable from ReportCriteria. The DataSet methods turn the results into one
 * untyped table, filled row by row through each transaction's TranDataRow. The write methods run
 * inside Execute and build nested brokers with manageSession false. SaveTransactionFor saves the
 * category and payee before the transaction, then gives a newly assigned category to unassigned
 * transactions that share the payee.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NHibernate.Linq;
using Framework.Domain;
using Framework.Persistence.Repository;
using MoneyControl.Domain;

namespace MoneyControl.Persistence {
	public class TransactionBroker : AbstractRepository<Transaction> {
		private const string SP_SAVE_TRANSACTION = "SaveTransaction";
		private const string SP_REMOVE_TRANSACTION = "RemoveTransaction";
		private const string SP_TRANSACTIONS_FOR = "TransactionsFor";

		private const string SP_TRANSACTIONS_FOR_CATEGORY_REPORT = "TransactionsForCategoryReport";
		private const string SP_TRANSACTIONS_FOR_PAYEE_REPORT = "TransactionsForPayeeReport";

		/// <summary>
		/// Passes true for manageSession to the base repository.
		/// </summary>
		public TransactionBroker() : this(true) {		
		}
		public TransactionBroker(bool manageSession) : base(manageSession) {
		}

		public List<Transaction> TransactionsFor(Category category) {
			return UnitOfWork.Current.CurrentSession.Query<Transaction>()
				.Where(t => t.Category == category)
				.ToList();
		}
		public List<Transaction> TransactionsFor(Payee payee) {
			return UnitOfWork.Current.CurrentSession.Query<Transaction>()
				.Where(t => t.Payee == payee)
				.ToList();
		}
		/// <summary>
		/// Matches on the same payee and the unassigned category, and leaves out the given
		/// transaction itself by comparing Oid.
		/// </summary>
		public List<Transaction> UnAssignedTransactionsSimilarTo(Transaction transaction) {
			var unAssignedCategory = new CategoryBroker().UnAssignedCategory();
			return UnitOfWork.Current.CurrentSession.Query<Transaction>()
				.Where(t => (t.Payee == transaction.Payee && t.Category == unAssignedCategory) && t.Oid != transaction.Oid)
				.ToList();   
		}
		public List<Transaction> UnAssignedTransactionsSimilarTo(Payee payee) {
			var unAssignedCategory = new CategoryBroker().UnAssignedCategory();
			return UnitOfWork.Current.CurrentSession.Query<Transaction>()
				.Where(t => t.Payee == payee && t.Category == unAssignedCategory)
				.ToList();
		}
		public Transaction TransactionWith(long oid) {
			return UnitOfWork.Current.CurrentSession.Get<Transaction>(oid);
		}
		/// <summary>
		/// Filters are ANDed, and each optional one is added only when set, so an empty list or a
		/// null criterion applies no filter. The result is deferred, so no query runs until the
		/// caller enumerates it.
		/// </summary>
		public IQueryable<Transaction> TransactionsFor(ReportCriteria criteria) {
			IQueryable<Transaction> transactions;
			transactions = UnitOfWork.Current.CurrentSession.Query<Transaction>()
				.Where(t => t.TransactionDate >= criteria.DateRange.StartDate && t.TransactionDate <= criteria.DateRange.EndDate);

			if(criteria.SubDateRange != null)
				transactions = transactions.Where(t => t.TransactionDate >= criteria.SubDateRange.StartDate && t.TransactionDate <= criteria.SubDateRange.EndDate);

			if(criteria.Accounts.Count > 0)
				transactions = transactions.Where(t => criteria.Accounts.Contains(t.Account));
			
			// Subcategories match through their parent, and top-level categories match themselves;
			// with Categories {Food}, a transaction in Food > Groceries is included because its
			// Parent is Food.
			if(criteria.Categories.Count > 0)
				transactions = transactions.Where(t => (t.Category.Parent != null && criteria.Categories.Contains(t.Category.Parent)) || (t.Category.Parent == null && criteria.Categories.Contains(t.Category)));
			
			if(criteria.Payees.Count > 0)
				transactions = transactions.Where(t => criteria.Payees.Contains(t.Payee));
			
			if(criteria.ParentCategory != null)
				transactions = transactions.Where(t => (t.Category.Parent != null && t.Category.Parent == criteria.ParentCategory) || (t.Category.Parent == null && t.Category == criteria.ParentCategory));

			if(criteria.SubCategory != null)
				transactions = transactions.Where(t => t.Category == criteria.SubCategory);
			
			if(criteria.SubPayee != null)
				transactions = transactions.Where(t => t.Payee == criteria.SubPayee);

			return transactions;
		}
		public DataSet TransactionDataSetFor(ReportCriteria criteria) {
			var trans = TransactionsFor(criteria);
			return PrimTransactionDataSetFor(trans.ToList());
		}
		public List<Transaction> TransactionsFor(Account account, DateRange dateRange) {
			return UnitOfWork.Current.CurrentSession.Query<Transaction>()
				.Where(t => t.Account == account && t.TransactionDate >= dateRange.StartDate && t.TransactionDate <= dateRange.EndDate)
				.ToList();
		}
		public DataSet TransactionDataSetFor(Account account, DateRange dateRange) {
			List<Transaction> trans = TransactionsFor(account, dateRange);
			return PrimTransactionDataSetFor(trans);
		}
		/// <summary>
		/// Each row is created from the table's schema, filled by TranDataRow and then added.
		/// AcceptChanges marks all rows Unchanged, so the returned DataSet reports no pending
		/// edits.
		/// </summary>
		private DataSet PrimTransactionDataSetFor(List<Transaction> transactions) {
			var dataSet = NewTranDataSet();
			transactions.ForEach(t => { 
				var row = dataSet.Tables[0].NewRow();				
				dataSet.Tables[0].Rows.Add(t.TranDataRow(row));
			});
			dataSet.AcceptChanges();
			return dataSet;
		}
		/// <summary>
		/// TranDataRow must write into these column names and types, because the rows it fills come
		/// from this table.
		/// </summary>
		private DataSet NewTranDataSet() {
			DataTable table = new DataTable();
			table.Columns.Add("OID", typeof(long));
			table.Columns.Add("AccountID", typeof(long));
			table.Columns.Add("TransactionDate", typeof(DateTime));
			table.Columns.Add("PostedDate", typeof(DateTime));
			table.Columns.Add("Expense", typeof(decimal));
			table.Columns.Add("Income", typeof(decimal));
			table.Columns.Add("CategoryId", typeof(long));
			table.Columns.Add("PayeeId", typeof(long));
			table.Columns.Add("Description", typeof(string));
			table.Columns.Add("PayeeName", typeof(string));
			table.Columns.Add("CategoryName", typeof(string));
			table.Columns.Add("Notes", typeof(string));
			return new DataSet() { Tables = { table } };			
		}
		public void Save(Transaction transaction) {
			Execute(() =>
			{							
				// An Oid above zero marks a transaction that is already stored.
				if(transaction.Oid > 0) {
					if(transaction.AmountChanged && transaction.OldAmount != null) {
						// Only the difference is applied to the balance: with a balance of 1000,
						// an old amount of 50 and a new amount of 80, the balance becomes 1030.
						transaction.Account.Balance = (transaction.Account.Balance - (decimal)transaction.OldAmount) + transaction.Amount;
						new AccountBroker(false).SaveAccount(transaction.Account);
					}
					UnitOfWork.Current.CurrentSession.SaveOrUpdate(transaction);
				} else {
					// For a new transaction, a stored match on date, amounts, payee and account
					// counts as a duplicate, and then neither the transaction nor the balance is
					// saved.
					var dupTran = TransactionMatching(transaction);
					if(dupTran == null) {
						transaction.Account.Balance = transaction.Account.Balance + transaction.Amount;
						new AccountBroker(false).SaveAccount(transaction.Account);
						UnitOfWork.Current.CurrentSession.Save(transaction);
					}
				}
				// This runs in every branch, including a skipped duplicate.
				transaction.AmountSaved();
			});
		}		
		
		public void SaveTransactionFor(Account account, Transaction transaction) {
			Execute(() =>
			{
				transaction.Account = account;

				if(transaction.Category != null) {
					var categoryBroker = new CategoryBroker(false);
					categoryBroker.SaveCategory(transaction.Category);	
				}	
				if(transaction.Payee != null) {					
					var payeeBroker = new PayeeBroker(false);
					payeeBroker.Save(transaction.Payee);
				}
				var broker = new TransactionBroker(false);
				broker.Save(transaction);					
				// The other transactions are saved through broker.Save, and because they already
				// have an Oid they take the update path.
				if(transaction.CategoryChangedFromUnAssigned()) {
					var uaTrans = UnAssignedTransactionsSimilarTo(transaction);
					uaTrans.ForEach(t => t.SetCategory(transaction.Category));
					uaTrans.ForEach(broker.Save);
				}				
			});			
		}
		public void SaveTransactionsFor(Account account, List<Transaction> transactions) {
			Execute(() =>
			{
				var broker = new TransactionBroker(false);
				// Each transaction passes through SaveTransactionFor, so duplicate checks and
				// category spreading happen one transaction at a time.
				transactions.ForEach(tran => broker.SaveTransactionFor(account, tran));
			});
		}
		public void RemoveTransaction(Account account, Transaction transaction) {
			Execute(() =>
			{
				// The amount is taken off the transaction's own account, so a balance of 1000 with
				// an amount of 25 becomes 975 before the delete.
				transaction.Account.Balance = transaction.Account.Balance - transaction.Amount;
				new AccountBroker(false).SaveAccount(transaction.Account);
				new TransactionBroker(false).Delete(transaction);
			});															
		}
		public void Delete(Transaction transaction) {
			Execute(() => UnitOfWork.Current.CurrentSession.Delete(transaction));
		}
		
		/// <summary>
		/// Returns the first stored transaction with equal date, expense, income, payee and
		/// account, or null if there is none. Description and notes are not compared.
		/// </summary>
		private Transaction TransactionMatching(Transaction transaction) {
			return UnitOfWork.Current.CurrentSession.Query<Transaction>()
				.FirstOrDefault(t => t.TransactionDate == transaction.TransactionDate 
					&& t.Expense == transaction.Expense && t.Income == transaction.Income
					&& t.Payee == transaction.Payee && t.Account == transaction.Account);
		}
	}
}
