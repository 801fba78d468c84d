/*
 * Models a budget category that can nest. Each category holds a private list of subcategories and
 * a Parent link, and AddCategory keeps both sides in step by adding the child and pointing its
 * Parent back here. DisplayString walks up the Parent chain to build a path such as Food->Dining.
 * IsReserved marks the UnAssigned name, which other classes treat as having no real category. The
 * sub-list is only handed out as copies, so changes must go through AddCategory, AddCategories and
 * RemoveCategory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Framework.Domain;
namespace MoneyControl.Domain
{
    [Serializable]
    public class Category : DomainBase 
    {
        #region Private Variables
        public const string SEPARATOR = "->";
        private const string DISPLAY_STRING_FORMAT = "{0}{1}{2}";
        public const string UN_ASSIGNED_CATEGORY_NAME = "UnAssigned";
        private List<Category> i_SubCategories;
        decimal i_BudgetAmount;
        private string _name;
        private string _comments;
        private int _sortOrder;
        private bool _isActive;
        private bool _isIncome;
        private DateTime _createdDate;
        private BudgetPeriods _period;
        private Category _parentCategory;

        public virtual void AddCategory(Category category)
        {
            // A category already in the list is removed and appended again, so it moves to the end
            // instead of appearing twice. Either way, its Parent is set to this category.
            if (PrimSubCategories.Contains(category))
            {
                RemoveCategory(category);
            }
            this.PrimSubCategories.Add(category);
            category.Parent = this;
        }
        public virtual void AddCategories(List<Category> categories)
        {
            // categories must not be null, because ForEach is called on it directly.
            categories.ForEach(AddCategory);
        }
        public virtual void RemoveCategory(Category category)
        {
            if (PrimSubCategories.Contains(category))
            {
                PrimSubCategories.Remove(category);
            }
        }

        public override string DisplayString
        {
            get
            {
                if (this.Parent != null)
                {
                    // Recurses through each ancestor: Dining under Food under Expenses gives
                    // Expenses->Food->Dining.
                    return string.Format(DISPLAY_STRING_FORMAT, Parent.DisplayString, SEPARATOR, Name);
                }
                return this.Name;
            }
        }

        public virtual bool IsReserved()
        {
            // Name must be set, because Equals is called on it. The comparison is ordinal and
            // case-sensitive.
            return this.Name.Equals(UN_ASSIGNED_CATEGORY_NAME);
        }
        #endregion
        #region Properties
        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public virtual string Comments
        {
            get { return _comments; }
            set { _comments = value; }
        }
        public virtual int DisplayOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }
        public virtual bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }
        public virtual bool IsIncome
        {
            get { return _isIncome; }
            set { _isIncome = value; }
        }
        public virtual DateTime CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }
        public virtual decimal BudgetAmount
        {
            // The stored amount keeps full precision and only reads are rounded. Rounding uses the
            // default banker's rounding, so 10.125 reads as 10.12 and 10.135 as 10.14.
            get { return Math.Round(i_BudgetAmount, 2); }
            set { i_BudgetAmount = value; }
        }
        public virtual BudgetPeriods BudgetPeriod
        {
            get { return _period; }
            set { _period = value; }
        }
        public virtual Category Parent
        {
            get { return _parentCategory; }
            set { _parentCategory = value; }
        }
        public virtual IList<Category> SubCategories
        {
            get
            {
                // Returns a new list each time, so adding to the returned list does not change
                // this category.
                return new List<Category>(PrimSubCategories);
            }
            set
            {
                // Copies the given list. Unlike AddCategory, it does not set Parent on the items.
                this.PrimSubCategories = new List<Category>(value);
            }
        }
        #endregion

        //some private guts we don't want the consumer to see
        private List<Category> PrimSubCategories
        {
            get 
            {
                return i_SubCategories; 
            }
            set 
            {
                i_SubCategories = value;
            }
        }

        public Category()
            : base()
        {
            // Created here so AddCategory can be called straight away on a new instance.
            this.PrimSubCategories = new List<Category>();
        }
        
        public Category(string name, string comments, int sortOrder, bool isActive,
                            decimal budgetAmount, List<Category> subCategories, bool isIncome, BudgetPeriods period)
        {
            this.Name = name;
            this.Comments = comments;
            this.DisplayOrder = sortOrder;
            this.IsActive = isActive;
            this.BudgetAmount = budgetAmount;

            this.BudgetPeriod = period;

            this.IsIncome = isIncome;

            // Must come before AddCategories, which reads this list through Contains.
            this.PrimSubCategories = new List<Category>();

            // Local time at construction. The parameterless constructor leaves CreatedDate at its
            // default.
            this.CreatedDate = DateTime.Now;
            this.AddCategories(subCategories);
        }
    }
}
