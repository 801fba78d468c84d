using FluentNHibernate.Mapping;
using MoneyControl.Domain;

namespace MoneyControl.Persistence.Fluent.Mappings
{
    public class TypeOfAccountGroupMap : ClassMap<TypeOfAccountGroup>
    {
        public TypeOfAccountGroupMap()
        {
            Table("TypesOfAccountGroup");

            Id(x => (object)x.Oid);
            Map(x => (object)x.Description);
            Map(x => (object)x.Ranking).Column("SortOrder");
            Map(x => (object)x.IsActive).Column("IsEnabled");

            Cache.ReadWrite();
        }
    }
}
