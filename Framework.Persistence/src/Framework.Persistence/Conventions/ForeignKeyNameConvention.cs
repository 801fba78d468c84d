/*
 * Names foreign key columns after the referencing member plus "Id".
 */
using System;
using FluentNHibernate;
using FluentNHibernate.Conventions;

namespace Framework.Persistence.Conventions
{
	public class ForeignKeyNameConvention : ForeignKeyConvention
	{
		protected override string GetKeyName(Member member, Type type)
		{
			// With no member, the type name is used instead, so Customer becomes CustomerId.
			if (member == null) return type.Name + "Id";

			return member.Name + "Id";
		}
	}
}
