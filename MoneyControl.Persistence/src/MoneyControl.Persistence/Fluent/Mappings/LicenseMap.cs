/*
 * Maps License to the License table as just an identifier and a Data column, with no caching.
 */
using FluentNHibernate.Mapping;
using MoneyControl.Domain;

namespace MoneyControl.Persistence.Fluent.Mappings
{
    public class LicenseMap : ClassMap<License>
    {
        public LicenseMap()
        {
            Table("License");

            Id(x => x.Oid);
            Map(x => x.Data);
        }
    }
}
