/*
 * Holds a licence as a type, a key and an issue date. ToString joins the type's GUID, the key and
 * the date as yyyyMMdd with SEPARATOR, then passes the result through GenXa24Ax.EnT352axTo. Parse
 * reverses this with DeT253xaoTo, so a value written by ToString for the same type parses back.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace MoneyControlDesktop
{
    /// <summary>
    /// The licence of the running program: a trial one until the product is registered.
    /// What is stored (ToString) is encrypted with GenXa24Ax.
    /// </summary>
    public class RuntimeRegistryLicense : License
    {
        private const string SEPARATOR = ";#;";
        private const string TRIAL_KEY = "CB772667-700D-44d1-8595-360B8F64E01C";

        private readonly Type _type;
        private readonly string _key;

        public RuntimeRegistryLicense(Type type, string key, DateTime issuedOn)
        {
            // Only the type is checked; a null key is accepted, and LicenseKey then returns null.
            if (type == null) { throw new NullReferenceException("The licensed type reference may not be null."); }

            _type = type;
            _key = key;
            IssuedOn = issuedOn;
        }

        public static RuntimeRegistryLicense TrailLicenseFor(Type type)
        {
            // A trial licence is issued today with TRIAL_KEY, the key that IsInTrial compares
            // against.
            return new RuntimeRegistryLicense(type, TRIAL_KEY, DateTime.Today);
        }

        public static RuntimeRegistryLicense Parse(Type type, string data)
        {
            string[] fields = new GenXa24Ax().DeT253xaoTo(data.Trim()).Split(new[] { SEPARATOR }, StringSplitOptions.None);
            // A wrong field count, or a licence written for a type with another GUID, gives null.
            // A date field not in yyyyMMdd makes ParseExact throw FormatException.
            if (fields.Length != 3 || fields[0] != type.GUID.ToString())
                return null;
            return new RuntimeRegistryLicense(type, fields[1], DateTime.ParseExact(fields[2], "yyyyMMdd", CultureInfo.InvariantCulture));
        }

        public bool IsInTrial
        {
            get { return _key == TRIAL_KEY; }
        }

        public DateTime IssuedOn { get; private set; }

        public override string LicenseKey
        {
            get { return _key; }
        }

        /// <summary>
        /// Nothing is held that needs releasing.
        /// </summary>
        public override void Dispose()
        {
        }

        public override string ToString()
        {
            string data = string.Join(SEPARATOR, _type.GUID.ToString(), _key, IssuedOn.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
            return new GenXa24Ax().EnT352axTo(data);
        }
    }
}
