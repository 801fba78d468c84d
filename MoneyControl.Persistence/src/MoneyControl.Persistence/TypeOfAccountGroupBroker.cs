/*
 * Reads account groups: ActiveGroups queries the session held by UnitOfWork.Current at call time,
 * and With looks one up by identifier through the inherited Find.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Framework.Persistence.Repository;
using MoneyControl.Domain;
using NHibernate.Linq;

namespace MoneyControl.Persistence
{
	[Serializable()]
	public class TypeOfAccountGroupBroker : AbstractRepository<TypeOfAccountGroup>
	{
		#region SP Names
		private const string SP_ALL_TYPES_OF_ACCOUNT_GROUP = "AllTypesOfAccountGroup";
		private const string CONFIG_CONNECTION_STRING = "ConnectionString";
		#endregion

		public List<TypeOfAccountGroup> ActiveGroups()
		{
			// The IsActive filter is part of the LINQ query, so NHibernate applies it in SQL on
			// IsEnabled instead of loading every group.
			var result = from g in UnitOfWork.Current.CurrentSession.Query<TypeOfAccountGroup>()
									 where g.IsActive
									 select g;
			return result.ToList();
		}

		public TypeOfAccountGroup With(long oid)
		{
			return Find(oid);
		}

		public TypeOfAccountGroupBroker() : this(ConfigurationManager.ConnectionStrings[CONFIG_CONNECTION_STRING].ConnectionString) { }
		public TypeOfAccountGroupBroker(string connectionString) { }
	}
}
