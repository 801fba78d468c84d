/*
 * Loads, saves and deletes Bank rows through the current unit of work's session, with writes
 * wrapped in Execute. Deleting a bank keeps its accounts by detaching them first.
 */
using System.Collections.Generic;
using Framework.Persistence.Repository;
using MoneyControl.Domain;
using NHibernate.Linq;
using System.Linq;

namespace MoneyControl.Persistence
{
    [System.Serializable]
    public class BankBroker : AbstractRepository<Bank>
    {
        public List<Bank> AllBanks()
        {
            return UnitOfWork.Current.CurrentSession.Query<Bank>().ToList();
        }

        public Bank BankWith(long oid)
        {
            return UnitOfWork.Current.CurrentSession.Get<Bank>(oid);
        }

        public void SaveBank(Bank bank)
        {
            Execute(() => 
                        UnitOfWork.Current.CurrentSession.SaveOrUpdate(bank));
        }

        /// <summary>
        /// Removes the bank; the accounts it held are kept, with no bank
        /// </summary>
        public void RemoveBank(Bank bank)
        {
            Execute(() =>
            {
                // Every account still pointing at this bank has its reference cleared before the
                // delete, so no account row refers to the removed bank.
                foreach (Account account in UnitOfWork.Current.CurrentSession.Query<Account>().Where(a => a.Bank == bank))
                    account.Bank = null;
                UnitOfWork.Current.CurrentSession.Delete(bank);
            });
        }

        /// <summary>
        /// The parameterless form passes true explicitly, while the other brokers' parameterless
        /// forms call base().
        /// </summary>
        public BankBroker() : this(true)
        {
        }

        public BankBroker(bool manageSession) : base(manageSession)
        {}
    }
}
