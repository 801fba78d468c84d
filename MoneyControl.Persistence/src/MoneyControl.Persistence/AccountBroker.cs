/*
 * Stores, loads and deletes Account rows through the current unit of work's session, and enforces
 * the trial limit on how many accounts may exist. Writes run inside Execute; removing an account
 * deletes its transactions by query before the account itself.
 */
using System.Collections.Generic;
using Framework.Persistence.Repository;
using MoneyControl.Domain;
using NHibernate.Linq;
using System.Linq;

namespace MoneyControl.Persistence
{
    [System.Serializable]
    public class AccountBroker : AbstractRepository<Account>
    {
        public List<Account> AllAccounts()
        {
            return UnitOfWork.Current.CurrentSession.Query<Account>().ToList();
        }

        public bool CanAddAccount(bool isInTrial)
        {
            // Short-circuits outside trial without querying; in trial, one stored account gives
            // true and two give false, so at most two accounts exist.
            return !isInTrial || AllAccounts().Count < 2;
        }

        public Account AccountWith(long oid)
        {
            return UnitOfWork.Current.CurrentSession.Get<Account>(oid);
        }

        public void SaveAccount(Account account)
        {
            Execute(() => 
                UnitOfWork.Current.CurrentSession.SaveOrUpdate(account));
        }

        public void RemoveAccount(Account account)
        {
            Execute(() =>
            {
                // transactions posted in this run are not in account.Transactions, so the cascade misses them
                var transactionBroker = new TransactionBroker(false);
                // Deleting the transactions first leaves no transaction row pointing at the
                // deleted account.
                UnitOfWork.Current.CurrentSession.Query<Transaction>().Where(t => t.Account == account).ToList().ForEach(transactionBroker.Delete);
                UnitOfWork.Current.CurrentSession.Delete(account);
            });
        }

        public AccountBroker() : base()
        {}
        public AccountBroker(bool manageSession) : base(manageSession)
        {}
    }
}
