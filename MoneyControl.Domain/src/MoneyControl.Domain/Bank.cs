/*
 * A bank is a kind of Party. It passes name, abbreviation, comments and web site to the base
 * constructor and keeps its own image path.
 */
using System;

namespace MoneyControl.Domain
{
    [Serializable]
    public class Bank : Party
    {
        private string imagePath;

        public virtual string ImagePath { get { return imagePath; } set { imagePath = value; } }

        /// <summary>
        /// The parameterless constructor leaves ImagePath null.
        /// </summary>
        public Bank()
        { }

        public Bank(string name, string abbreviation, string comments, string webSite, string imagePath)
            : base(name, abbreviation, comments, webSite)
        {
            ImagePath = imagePath;
        }
    }
}
