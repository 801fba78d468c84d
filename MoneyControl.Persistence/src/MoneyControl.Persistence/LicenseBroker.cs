/*
 * Reads and stores the License record through the current session; GetLicense returns the first
 * row, or null when none is stored.
 */
using Framework.Persistence.Repository;
using MoneyControl.Domain;
using NHibernate.Linq;
using System.Linq;

namespace MoneyControl.Persistence
{
    public class LicenseBroker : AbstractRepository<License>
    { 
        public License GetLicense()
        {
            return UnitOfWork.Current.CurrentSession.Query<License>().FirstOrDefault();
        }

        public void Save(License license)
        {
            // Uses Save, not SaveOrUpdate, so the license is handed to the session as a new
            // object.
            Execute(() =>
                        UnitOfWork.Current.CurrentSession.Save(license));
        }
        public LicenseBroker() : base()
        {}
        public LicenseBroker(bool manageSession) : base(manageSession)
        {}
    }
}
