/*
 * Maps Transaction with Oid as identifier, dates, amounts and text columns.
 */
using FluentNHibernate.Mapping;
using MoneyControl.Domain;

namespace MoneyControl.Persistence.Fluent.Mappings
{
    public class TransactionMap : ClassMap<Transaction>
    {
        public TransactionMap()
        {
            Id(x => x.Oid);
            // Account, Category and Payee are many-to-one references held in the named foreign-key
            // columns and loaded eagerly with each transaction rather than as proxies.
            References(x => x.Account,"AccountId").Not.LazyLoad();
            References(x => x.Category,"CategoryId").Not.LazyLoad();
            References(x => x.Payee,"PayeeId").Not.LazyLoad();
            Map(x => x.TransactionDate);
            Map(x => x.PostedDate);
            Map(x => x.Income);
            Map(x => x.Expense);
            Map(x => x.Description);
            Map(x => x.Notes);
        }
    }
}
