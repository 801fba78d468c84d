/*
 * Makes FluentNHibernate map enum-typed properties with their own enum type as the custom type.
 * Accept limits the convention to such properties, and Apply then sets the type on each one.
 */
using FluentNHibernate.Conventions;
using FluentNHibernate.Conventions.Instances;
using NHibernate.Type;

namespace Framework.Persistence.Conventions.Siege.Repository.NHibernate.Conventions
{
	public class EnumConvention : IUserTypeConvention
	{
		public void Accept(FluentNHibernate.Conventions.AcceptanceCriteria.IAcceptanceCriteria<FluentNHibernate.Conventions.Inspections.IPropertyInspector> criteria)
		{
			criteria.Expect(x => x.Property.PropertyType.IsEnum);
		}

		public void Apply(IPropertyInstance target)
		{
			target.CustomType(target.Property.PropertyType);
		}
	}
}
