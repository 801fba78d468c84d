/*
 * Base for query objects. Find runs the criteria built by BuildFindCriteria against the static
 * current unit of work.
 */
using System.Collections.Generic;
using System.Security.Claims;
using  Framework.Persistence.Repository;
using NHibernate.Criterion;

namespace Framework.Persistence.Finders
{
	public abstract class AbstractFinder<T> 
	{
		public IList<T> Find()
		{
			return UnitOfWork.Current.Find<T>(BuildFindCriteria());	
		}

        /// <summary>
        /// Subclasses override this to add restrictions; the default matches every row of T.
        /// </summary>
        protected virtual DetachedCriteria BuildFindCriteria()
		{
			return DetachedCriteria.For<T>();
		}
	}
}
