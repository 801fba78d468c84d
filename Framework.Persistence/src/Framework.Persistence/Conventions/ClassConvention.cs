/*
 * Names each mapped entity's table after its type name plus "s", so an Order entity maps to an
 * Orders table.
 */
using FluentNHibernate.Conventions;
using FluentNHibernate.Conventions.Instances;

namespace Framework.Persistence.Conventions
{
	public class ClassConvention : IClassConvention
	{
		public void Apply(IClassInstance instance)
		{
			instance.Table(instance.EntityType.Name + "s");
		}
	}
}
