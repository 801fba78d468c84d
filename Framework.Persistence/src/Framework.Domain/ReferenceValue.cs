/*
 * A serializable domain object with a description, a ranking and an active flag, added to the Oid
 * it gets from DomainBase; both constructors leave the Oid at its default.
 */
using System;

namespace Framework.Domain
{
    [Serializable]
    public class ReferenceValue : DomainBase
    {
        private string _description;
        private long _ranking;
        private bool _isActive;

        public virtual string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public virtual long Ranking
        {
            get { return _ranking; }
            set { _ranking = value; }
        }

        public virtual bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        public ReferenceValue()
        {
        }

        /// <summary>
        /// Assigns through the virtual properties rather than the fields, so a subclass that
        /// overrides a setter also runs it here.
        /// </summary>
        public ReferenceValue(string description, long ranking, bool active)
        {
            Description = description;
            Ranking = ranking;
            IsActive = active;
        }
    }
}
