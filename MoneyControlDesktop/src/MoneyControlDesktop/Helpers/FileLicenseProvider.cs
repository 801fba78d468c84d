/*
 * Supplies component licenses to the .NET licensing framework. At runtime it reads a license
 * string stored through LicenseBroker and parses it with RuntimeRegistryLicense. When none is
 * stored, it creates a trial license and saves it, so the first run writes the trial and later
 * runs reuse it. Design-time requests get a DesigntimeRegistryLicense. File helpers read and write
 * the same string form to a file, and RegisterOnline checks a key against a URL taken from
 * configuration.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Net;
using System.Configuration;
namespace MoneyControlDesktop
{
    public class FileLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// This is a relative path, so it resolves against the process's current working directory.
        /// </summary>
        private const string LIC_FILE_NAME = "proctextcommandint.mc";
        private const string SEPARATOR = ";#;";
        private const string TRIAL_GUID = "CB772667-700D-44d1-8595-360B8F64E01C";

        #region ILicenseProvider Members

        /// <summary>
        /// At runtime with no license, this throws LicenseException when allowExceptions is true
        /// and otherwise returns null.
        /// </summary>
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (context.UsageMode == LicenseUsageMode.Runtime)
            {
                License license = GetLicenseForRuntime(type);             
                if (license != null)
                {
                    return license;
                }
                else
                {
                    if (allowExceptions)
                    { 
                        throw new LicenseException(type, instance, "Your license is invalid");
                    }
                    else
                    {
                        return null;
                    }
                }               
            }
            else
            {                
                // Design-time use needs no stored license.
                return new DesigntimeRegistryLicense(type);
            }
        }

        public License GetLicenseForRuntime(Type type)
        {
            // When LicenseFromDB yields null, a trial license is created and saved at once, so
            // later calls read it back instead of making a new trial.
            License license = LicenseFromDB(type);
            if (license == null)
            {
                license = RuntimeRegistryLicense.TrailLicenseFor(type);
                SaveLicenseToDB(license);
            }
            return license;
        }

        /// <summary>
        /// Overwrites the stored string with license.ToString(), the same form LicenseFromDB later
        /// parses.
        /// </summary>
        public void PersistLicense(License license)
        {
            SaveLicenseToDB(license);
        }

        public bool RegisterOnline(string key)
        {
            // The registerUrl setting is a format string whose {0} receives the key; a missing
            // setting makes String.Format throw ArgumentNullException, which is outside the try.
            String output = String.Format(ConfigurationManager.AppSettings["registerUrl"], key);
            WebClient webClient = new WebClient();
            try
            {
                using (StreamReader lStreamReader = new StreamReader(webClient.OpenRead(output)))
                {
                    String lResult = lStreamReader.ReadToEnd();
                    // Only the exact response body "true" counts as success; any other body
                    // returns false, and a network error or other exception is caught and returns
                    // false.
                    return lResult == "true";
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        private License LicenseFromFile(Type type)
        {
            RuntimeRegistryLicense license = null;
            if (File.Exists(LIC_FILE_NAME))
            {
                //find the license            
                using (StreamReader reader = new StreamReader(LIC_FILE_NAME))
                {
                    String data = reader.ReadToEnd();
                    // The whole file content is passed to Parse; SaveLicenseToFile writes it with
                    // WriteLine, so the text ends with a newline.
                    license = RuntimeRegistryLicense.Parse(type, data);
                }
            }
            return license;
        }

        private License LicenseFromDB(Type type)
        {
            RuntimeRegistryLicense license = null;

            MoneyControl.Persistence.LicenseBroker broker = new MoneyControl.Persistence.LicenseBroker();
            MoneyControl.Domain.License persisted = broker.GetLicense();
            // An empty Data string is treated the same as no stored license.
            if (persisted != null && !String.IsNullOrEmpty(persisted.Data))
            {
                license = RuntimeRegistryLicense.Parse(type, persisted.Data);
            }
            return license;
        }

        private License LicenseFromRegistry(Type type)
        {
            return null;
        }

        private void SaveLicenseToFile(License license)
        {
            string licenseStr = license.ToString();            
            // FileMode.Create truncates an existing file, so the previous license is replaced.
            using (FileStream fs = File.Open(LIC_FILE_NAME, FileMode.Create))
            {
                using (StreamWriter sw = new StreamWriter(fs))                
                {
                    sw.WriteLine(licenseStr);
                }
            }
        }

        private void SaveLicenseToDB(License license)
        {
            MoneyControl.Persistence.LicenseBroker broker = new MoneyControl.Persistence.LicenseBroker();
            // Updates the record that GetLicense returns, or starts a new one when there is none.
            MoneyControl.Domain.License persisted = broker.GetLicense() ?? new MoneyControl.Domain.License();
            persisted.Data = license.ToString();
            broker.Save(persisted);                         
        }

        private void SaveLicenseToRegistry(License license)
        {
        }
    }
}
