/*
 * Pairs an NHibernate transaction with the static unit of work that began it. Commit and Rollback
 * pass straight to the wrapped transaction.
 */
using NHibernate;

namespace Framework.Persistence.Repository
{
	public class UnitOfWorkTransaction
	{
		private readonly NHibernate.ITransaction _transaction;
		private readonly UnitOfWork _unitOfWork;

		public UnitOfWorkTransaction(ITransaction transaction, UnitOfWork unitOfWork)
		{
			_transaction = transaction;
			_unitOfWork = unitOfWork;
		}

		public void Commit()
		{
			_transaction.Commit();
		}

		public void Rollback()
		{
			_transaction.Rollback();
		}
	}
}
