using FluentNHibernate.Mapping;
using MoneyControl.Domain;

namespace MoneyControl.Persistence.Fluent.Mappings
{
    public class AccountMap : ClassMap<Account>
    {
        public AccountMap()
        {
            Id(x => x.Oid);
            Map(x => x.AccountNumber);
            Map(x => x.DateOpened).Column("OpenedDate");
            Map(x => x.IsClosed);
            Map(x => x.InitialBalance);
            Map(x => x.Balance);

            // Inverse leaves the Transaction side to write the foreign key. AllDeleteOrphan
            // deletes transactions dropped from this collection or belonging to a deleted account.
            HasMany(x => x.Transactions).Inverse().LazyLoad().Cascade.AllDeleteOrphan();

            // Eager loading because list of accounts is used throughout application e.g. on the Accounts page and
            // the transaction view when moving transactions
            References(x => x.Bank).Not.LazyLoad();
            References(x => x.AccountGroup).Column("AccountGroupTypeId").Not.LazyLoad();
            References(x => x.AccountType).Column("AccountTypeId").Not.LazyLoad();

            // Read-write second-level cache for accounts.
            Cache.ReadWrite();
        }
    }
}
