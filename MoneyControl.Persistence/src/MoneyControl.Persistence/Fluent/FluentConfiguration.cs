/*
 * Builds the single NHibernate session factory lazily on first access to SessionFactory and reuses
 * it afterwards. It reads the connection string stored under the "ConnectionString" key and loads
 * every mapping from AccountMap's assembly and every convention from ClassConvention's assembly.
 */
using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using MoneyControl.Persistence.Fluent.Mappings;
using Framework.Persistence.Conventions;
using NHibernate;

namespace MoneyControl.Persistence.Fluent
{
    public static class FluentConfiguration
    {
        private static ISessionFactory _sessionFactory;

        public static ISessionFactory SessionFactory
        {
            // The factory is built on the first get and cached in the field for later calls.
            get { return _sessionFactory ?? (_sessionFactory = Configure()); }
        }

        private static ISessionFactory Configure()
        {
            return Fluently.Configure()
                .Database(MsSqliteConfiguration.Standard
                              .ConnectionString(c =>
                                                      c.FromConnectionStringWithKey("ConnectionString")))
                .Mappings(m =>
                              m.FluentMappings.AddFromAssemblyOf<AccountMap>().Conventions.AddFromAssemblyOf<ClassConvention>())
                .BuildSessionFactory();
        }
    }
}
