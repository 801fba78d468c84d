/*
 * A broker for account types, built from the configured connection string or from one passed in.
 */
using System;
using System.Configuration;

namespace MoneyControl.Persistence
{
    [Serializable()]
    public class TypeOfAccountBroker
    {
        #region SP Names
        private const string SP_ALL_TYPES_OF_ACCOUNT = "AllTypesOfAccount";
        private const string CONFIG_CONNECTION_STRING = "ConnectionString";
        #endregion

        /// <summary>
        /// A missing "ConnectionString" entry yields null here, so reading its property throws.
        /// </summary>
        public TypeOfAccountBroker() : this(ConfigurationManager.ConnectionStrings[CONFIG_CONNECTION_STRING].ConnectionString) { }
        public TypeOfAccountBroker(string connectionString) { }
    }
}
