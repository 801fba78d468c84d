/*
 * Extends Party with a category. Each SetCategory call records the category held before it, so a
 * change away from no category can be detected.
 */
using System;
using Framework.Domain;
namespace MoneyControl.Domain
{
    [Serializable]
    public class Payee : Party
    {
        private Category oldCategory;
        private Category category;

        public virtual void SetCategory(Category category)
        {
            oldCategory = this.Category;
            this.Category = category;
        }

        public virtual bool CategoryChangedFromUnAssigned()
        {
            // A saved payee counts as newly assigned when its previous category was null or the
            // reserved UnAssigned one and it now has any category.
            return Oid > 0 && (oldCategory == null || oldCategory.IsReserved()) && this.Category != null;
        }

        //API's
        public virtual Category Category
        {
            get { return category; }
            //Made it protected since we encapsulate it using SetCategory
            protected set { category = value; }
        }

        public Payee()
            : this(null, null, null, null, null)
        {
        }

        public Payee(string name, string abbreviation, string comments, string webSite, Category category)
            : base(name, abbreviation, comments, webSite)
        {
            this.Category = category;
        }
    }
}
