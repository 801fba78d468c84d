using System;
using System.ComponentModel;

namespace MoneyControlDesktop {
    /// <summary>
    /// A design time license whose key is the GUID of the licensed type.
    /// </summary>
    public class DesigntimeRegistryLicense : License {

        private Type Type;
        
        public DesigntimeRegistryLicense(Type type) {
            // Rejecting null here means the LicenseKey getter, which reads Type.GUID, never meets
            // a null type.
            if (type == null) { throw new NullReferenceException("The licensed type reference may not be null."); }

            Type = type;
        }

        /// <summary>
        /// Holds nothing to release.
        /// </summary>
        public override void Dispose() {}
       
        // The license key is the GUID of the licensed type.
        public override string LicenseKey { get {return Type.GUID.ToString(); } }
    }
}
