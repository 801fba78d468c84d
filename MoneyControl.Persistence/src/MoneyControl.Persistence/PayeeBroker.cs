/*
 * Queries, creates and deletes payees through the current session. Matching by name creates a
 * payee in the unassigned category when none exists, and saving a payee whose category left the
 * unassigned one reassigns similar unassigned transactions. Removing a payee clears it from its
 * transactions before deleting it.
 */
using System.Collections.Generic;
using Framework.Persistence.Repository;
using MoneyControl.Domain;
using NHibernate.Linq;
using System.Linq;

namespace MoneyControl.Persistence
{
    [System.Serializable]
    public class PayeeBroker : AbstractRepository<Payee>
    {
        public List<Payee> AllPayees()
        {
            return UnitOfWork.Current.CurrentSession.Query<Payee>().ToList();
        }

        public Payee PayeeWith(long oid)
        {
            return UnitOfWork.Current.CurrentSession.Get<Payee>(oid);
        }

        public List<Payee> PayeesFor(Category category)
        {
            return (from p in UnitOfWork.Current.CurrentSession.Query<Payee>()
                    where p.Category==category 
                    select p).ToList();
        }

        public Payee PayeeMatching(string details)
        {
            Payee payee=null;
            // Names compare case-insensitively; when no payee matches, the ?? falls through to
            // creating and saving a new one, so the result is never null.
            Execute(() => 
                    payee = (from p in UnitOfWork.Current.CurrentSession.Query<Payee>()
                     where p.Name.ToLower()==details.ToLower() 
                     select p).FirstOrDefault()??
                     NewPayeeFrom(details));
            
            return payee;
        }

        public Payee SavePayeeAndUpdateUnassignedTrans(Payee payee)
        {
            Execute(() =>
            {
                new PayeeBroker(false).Save(payee);
                // Only when the category changed away from the unassigned one are matching
                // unassigned transactions moved to the payee's category and saved.
                if (payee.CategoryChangedFromUnAssigned())
                {
                    var tranBroker = new TransactionBroker(false);
                    var unassigned = new TransactionBroker(false).UnAssignedTransactionsSimilarTo(payee);
                    unassigned.ForEach(t=>t.SetCategory(payee.Category));
                    unassigned.ForEach(tranBroker.Save);
                }
            });
            return payee;
        }

        public void Save(Payee payee)
        {
            Execute(() => 
                UnitOfWork.Current.CurrentSession.Save(payee));
        }

        public void Delete(Payee payee)
        {
            Execute(() =>
                        UnitOfWork.Current.CurrentSession.Delete(payee));
        }

        public void RemovePayee(Payee payee)
        {
            Execute(() =>
            {
                var tranBroker = new TransactionBroker(false);
                List<Transaction> trans = tranBroker.TransactionsFor(payee);
                // Each transaction keeps its category but loses the payee and is saved before the
                // payee row is deleted.
                trans.ForEach(t=>
                                  {
                                      t.SetCategory(t.Category);
                                      t.Payee = null;
                                      tranBroker.Save(t);
                                  });
                var payeeBroker = new PayeeBroker(false);
                payeeBroker.Delete(payee);
            });
        }

        private Payee NewPayeeFrom(string details)
        {
            var payee=new Payee {Name = details };
            // The unassigned category is found by name through the display-string lookup, which
            // creates it if it is missing.
            payee.SetCategory(new CategoryBroker(false).CategoryMatchingDisplayString(Category.UN_ASSIGNED_CATEGORY_NAME));
            var payeeBroker = new PayeeBroker(false);
            payeeBroker.Save(payee);
            return payee;
        }
       

        public PayeeBroker() : base()
        {}
        public PayeeBroker(bool manageSession) : base(manageSession)
        {}
    }
}
