/*
 * Maps Report to FavoriteReports keyed by Oid, storing CriteriaBytes through NHibernate's binary
 * type, with ByteLength as its own column.
 */
using FluentNHibernate.Mapping;
using MoneyControl.Domain;

namespace MoneyControl.Persistence.Fluent.Mappings
{
	public class ReportMap : ClassMap<Report>
	{
		public ReportMap() {
			Table("FavoriteReports");
			Id(x => x.Oid);
			Map(x => x.Description);
			Map(x => x.ReportType);
			Map(x => x.CriteriaBytes).CustomType("binary");
			Map(x => x.ByteLength);
		}
	}
	
}
