/*
 * Static helpers that get an entity by id or save-or-update one, both through the static
 * UnitOfWork.Current session.
 */
using Framework.Domain;
using FluentNHibernate.Utils;

namespace Framework.Persistence.Repository
{
	public static class Repository
	{
		public static T Find<T>(object id)
		{
			return UnitOfWork.Current.CurrentSession.Get<T>(id);
		}

		public static void Save<T>(T instance)
		{
			UnitOfWork.Current.CurrentSession.SaveOrUpdate(instance);
		}
	}
}
