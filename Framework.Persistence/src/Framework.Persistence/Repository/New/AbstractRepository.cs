/*
 * Repository base like the static one, but the unit of work comes from an injected
 * IUnitOfWorkStore, so each call reads whatever the store holds as Current at that moment. When
 * ManageSession is true, Execute begins a transaction on that unit of work's session and commits
 * it. It rolls back and rethrows if the action or the commit throws. Find loads by id through the
 * same session.
 */
using System;
using Framework.Domain;
using NHibernate.Criterion;

namespace Framework.Persistence.Repository.New
{
    public class AbstractRepository<T> where T : DomainBase
    {
        readonly protected IUnitOfWorkStore _unitOfWorkStore; 
        
        protected bool ManageSession { get; set; }

        public AbstractRepository(IUnitOfWorkStore unitOfWorkStore) : this(true, unitOfWorkStore) { }

        public AbstractRepository(bool manageSession, IUnitOfWorkStore unitOfWorkStore)
        {
            _unitOfWorkStore = unitOfWorkStore;
            ManageSession = manageSession;
        }

        protected virtual void Execute(Action action)
        {
            // With ManageSession false, no transaction is begun and the action runs on its own.
            UnitOfWorkTransaction transaction = ManageSession
                                                    ? _unitOfWorkStore.Current.Transact()
                                                    : null;
            try
            {
                action();
                if (transaction != null) transaction.Commit();
            }
            catch (Exception)
            {
                if (transaction != null) transaction.Rollback();
                throw;
            }
        }

        protected virtual T Find(long oid)
        {
            return _unitOfWorkStore.Current.CurrentSession.Get<T>(oid);
        }
    }
}
