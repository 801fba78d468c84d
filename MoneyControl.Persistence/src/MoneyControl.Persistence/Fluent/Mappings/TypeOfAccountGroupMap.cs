/*
 * Maps TypeOfAccountGroup to the TypesOfAccountGroup table, storing Ranking as SortOrder and
 * IsActive as IsEnabled, with read-write second-level caching.
 */
using FluentNHibernate.Mapping;
using MoneyControl.Domain;

namespace MoneyControl.Persistence.Fluent.Mappings
{
    public class TypeOfAccountGroupMap : ClassMap<TypeOfAccountGroup>
    {
        public TypeOfAccountGroupMap()
        {
            Table("TypesOfAccountGroup");

            Id(x => x.Oid);
            Map(x => x.Description);
            Map(x => x.Ranking).Column("SortOrder");
            // The group broker's active-groups query filters on this column.
            Map(x => x.IsActive).Column("IsEnabled");

            Cache.ReadWrite();
        }
    }
}
