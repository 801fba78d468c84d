/*
 * Maps Category to the Categories table as a self-referencing parent and child tree over
 * ParentCategoryId, with renamed columns and a read-write second-level cache.
 */
using FluentNHibernate.Mapping;
using MoneyControl.Domain;

namespace MoneyControl.Persistence.Fluent.Mappings
{
    public class CategoryMap : ClassMap<Category>
    {
        public CategoryMap()
        {
            Table("Categories");

            Id(x => x.Oid);
            Map(x => x.Name);
            Map(x => x.Comments);

            // Inverse leaves ParentCategoryId to the Parent reference below, so a child must set
            // Parent for the link to be saved.
            HasMany(x => x.SubCategories).KeyColumn("ParentCategoryId").Inverse().Not.LazyLoad();
            References(x => x.Parent).Column("ParentCategoryId").Not.LazyLoad();

            Map(x => x.DisplayOrder).Column("SortOrder");
            Map(x => x.IsActive).Column("IsEnabled");
            Map(x => x.BudgetAmount);
            Map(x => x.IsIncome);
            Map(x => x.BudgetPeriod);

            Map(x => x.CreatedDate);
            Cache.ReadWrite();
        }
    }
}
