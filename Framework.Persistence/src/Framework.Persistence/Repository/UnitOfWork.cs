/*
 * Process-wide unit of work that keeps one static instance and opens its NHibernate session lazily
 * from the static SessionFactory. Current and Start both create the instance on first use.
 * Transact begins a transaction on the shared session. Dispose closes that session but keeps the
 * instance, so the next session access opens a fresh one.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;

namespace Framework.Persistence.Repository
{
	public class UnitOfWork : IDisposable
	{
		/// <summary>
		/// Shared by every caller in the process; nothing here ever resets it to null.
		/// </summary>
		private static UnitOfWork currentUnitOfWork;
		private ISession currentSession;

		public static ISessionFactory SessionFactory { get; set; }
        public ISession CurrentSession
        {
            get
            {
                if (currentSession == null)
                {
                    // SessionFactory must be set before first access; otherwise this returns null
                    // and is retried next time.
                    currentSession = SessionFactory != null ? SessionFactory.OpenSession() : null;
                }
                return currentSession;
            }
        }

		private UnitOfWork()
		{
		}

		public static UnitOfWork Current
		{
			get
			{
				if (currentUnitOfWork == null)
				{
					currentUnitOfWork = Start();
				}

				return currentUnitOfWork;
			}
		}

		public static UnitOfWork Start()
		{
			if (currentUnitOfWork == null)
			{
				currentUnitOfWork = new UnitOfWork();
			}

			return currentUnitOfWork;
		}

		public static UnitOfWorkTransaction Transact()
		{
			// Current is read twice, but both reads return the same shared instance.
			return new UnitOfWorkTransaction(Current.CurrentSession.BeginTransaction(), Current);
		}

		public IList<T> Find<T>(DetachedCriteria criteria)
		{
			return criteria.GetExecutableCriteria(CurrentSession).List<T>();
		}

		public bool IsInTransaction()
		{
			// Checks the field, not the property, so asking never opens a session.
			return currentSession != null && currentSession.Transaction != null && currentSession.Transaction.IsActive;
		}

		public void Dispose()
		{
			if (currentSession != null)
			{
				// Clear drops tracked entities before Close. Nulling the field lets CurrentSession
				// open a new session later.
				currentSession.Clear();
				currentSession.Close();
				currentSession = null;
			}
		}
	}
}
