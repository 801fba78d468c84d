/*
 * Base for domain objects: holds the Oid and makes deep copies by serializing the whole object
 * graph with BinaryFormatter into memory and reading it back.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Framework.Domain
{
    [Serializable]
    public class DomainBase
    {
        private long _oid;

        public virtual long Oid
        {
            get { return _oid; }
            set { _oid = value; }
        }

        public virtual string DisplayString
        {
            get { return ToString(); }
        }

        /// <summary>
        /// Every object reachable from this one must be [Serializable] or Serialize throws.
        /// </summary>
        public virtual object DeepCopy()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, this);
                // Serialize leaves the stream at its end, so it is rewound before Deserialize
                // reads it.
                ms.Seek(0, SeekOrigin.Begin);
                return bf.Deserialize(ms);
            }
        }
    }
}
