/*
 * Maps Payee as a joined subclass in the Payees table, linked to its base row by OID, and loads
 * Category eagerly.
 */
using FluentNHibernate.Mapping;
using MoneyControl.Domain;

namespace MoneyControl.Persistence.Fluent.Mappings
{
	public class PayeeMap : SubclassMap<Payee>
	{
		public PayeeMap() {
			Table("Payees");
			KeyColumn("OID");
			References(x => x.Category).Not.LazyLoad();
		}
	}
	
}
