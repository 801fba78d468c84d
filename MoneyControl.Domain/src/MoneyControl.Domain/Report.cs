/*
 * Stores a named, saved report: a description, a report type, the ReportCriteria object, and a
 * byte array with a separate length field.
 */
using System;

using Framework.Domain;
namespace MoneyControl.Domain
{
    [Serializable]
    public class Report : DomainBase
    {
        private ReportTypes _type;
        private ReportCriteria _criteria;
        private string _description;
        private byte[] _criteriaBytes;
        private long _length;

        #region Properties
        public virtual ReportTypes ReportType
        {
            get { return _type; }
            set { _type = value; }
        }

        public virtual ReportCriteria Criteria
        {
            get { return _criteria; }
            set { _criteria = value; }
        }

        public virtual string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Nothing here fills this from Criteria. ReportCriteria.SerializedBinaryData and
        /// ReportCriteriaFrom convert between the two forms.
        /// </summary>
        public virtual byte[] CriteriaBytes
        {
            get { return _criteriaBytes; }
            set { _criteriaBytes = value; }
        }

        /// <summary>
        /// Set independently of CriteriaBytes, so keeping the two equal is up to the caller.
        /// </summary>
        public virtual long ByteLength
        {
            get { return _length; }
            set { _length = value; }
        }
        #endregion

        public Report()
            : base()
        {
        }

        /// <summary>
        /// Leaves CriteriaBytes null and ByteLength 0.
        /// </summary>
        public Report(string description, ReportTypes type, ReportCriteria criteria)
        {
            this.Description = description;
            this.ReportType = type;
            this.Criteria = criteria;
        }
    }
}
