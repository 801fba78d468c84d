/*
 * Non-static unit of work built around a given session factory. It opens one session lazily and
 * reuses it for Find and Transact. Find turns a DetachedCriteria into a list by running it on that
 * session. Transact begins a transaction there and wraps it with this unit of work.
 */
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;

namespace Framework.Persistence.Repository.New
{
    public class UnitOfWork
    {
        readonly ISessionFactory _sessionFactory;
        private ISession currentSession;

        public UnitOfWork(ISessionFactory sessionFactory)
        {
            _sessionFactory = sessionFactory;
        }

        public ISession CurrentSession
        {
            get
            {
                // With a null factory the session stays null, and the open is tried again on every
                // access.
                if (currentSession == null)
                {
                    currentSession = _sessionFactory != null ? _sessionFactory.OpenSession() : null;
                }
                return currentSession;
            }
        }

        public IList<T> Find<T>(DetachedCriteria criteria)
        {
            return criteria.GetExecutableCriteria(CurrentSession).List<T>();
        }

        public UnitOfWorkTransaction Transact()
        {
            return new UnitOfWorkTransaction(CurrentSession.BeginTransaction(), this);
        }
    }
}
