/*
 * Maps Party to the Parties table, with Oid as identifier, four plain columns and a read-write
 * second-level cache.
 */
using FluentNHibernate.Mapping;
using MoneyControl.Domain;

namespace MoneyControl.Persistence.Fluent.Mappings
{
    public class PartyMap : ClassMap<Party>
    {
        public PartyMap()
        {
            Table("Parties");
            Id(x => x.Oid);
            Map(x => x.Name);
            Map(x => x.Abbreviation);
            Map(x => x.Comments);
            Map(x => x.WebSite);
            Cache.ReadWrite();
        }
    }
}
