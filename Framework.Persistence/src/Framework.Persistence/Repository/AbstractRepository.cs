/*
 * Base repository that works through the static UnitOfWork.Current. Execute wraps an action in a
 * transaction only when ManageSession is true, which is the parameterless constructor's default.
 */
using System;
using Framework.Domain;

namespace Framework.Persistence.Repository
{
    public class AbstractRepository<T> where T : DomainBase
    {
        protected bool ManageSession { get; set; }

        public AbstractRepository() : this(true) { }

        public AbstractRepository(bool manageSession)
        {
            ManageSession = manageSession;
        }

        /// <summary>
        /// The action is committed on success. On any exception, including one thrown by Commit, it
        /// is rolled back and the exception rethrown.
        /// </summary>
        protected virtual void Execute(Action action)
        {
            UnitOfWorkTransaction transaction = ManageSession ? UnitOfWork.Transact() : null;
            try
            {
                action();
                if (transaction != null) transaction.Commit();
            }
            catch (Exception)
            {
                if(transaction != null) transaction.Rollback();
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        protected virtual T Find(long oid)
        {
            return UnitOfWork.Current.CurrentSession.Get<T>(oid);
        }
    }
}
