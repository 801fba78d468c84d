/*
 * Maps Bank as a subclass whose own columns live in the Banks table.
 */
using FluentNHibernate.Mapping;
using MoneyControl.Domain;

namespace MoneyControl.Persistence.Fluent.Mappings
{
    public class BankMap : SubclassMap<Bank>
    {
        public BankMap()
        {
            Table("Banks");
            // Joins each Banks row to its parent row by OID.
            KeyColumn("OID");
            Map(x => x.ImagePath).Column("BankImagePath");
        }
    }
}
