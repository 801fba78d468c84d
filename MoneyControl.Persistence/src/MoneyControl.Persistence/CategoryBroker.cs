/*
 * Maintains the category tree: queries roots and budgeted categories, finds or creates categories
 * along a separator-joined path, and reassigns transactions and payees before deleting a category.
 * Nested work builds new brokers with false inside an outer Execute. Saving or deleting a child
 * also saves its parent, so the parent's SubCategories collection stays in step.
 */
using System.Collections.Generic;
using Framework.Persistence.Repository;
using MoneyControl.Domain;
using NHibernate.Linq;
using System.Linq;

namespace MoneyControl.Persistence
{
    public class CategoryBroker : AbstractRepository<Category>
    {
        /// <summary>
        /// Flattens only one level: each root is followed by its direct subcategories, so a
        /// grandchild of a root is not included.
        /// </summary>
        public List<Category> AllCategoriesNoHierarchy()
        {
            List<Category> allCategories = AllCategories();
            var cats=new List<Category>();
            foreach (Category category in allCategories)
            {
                cats.Add(category);
                cats.AddRange(category.SubCategories);
            }
            return cats;
        }

        public IQueryable<Category> AllCategoriesWithBudget()
        {
                // Returned unexecuted, so the query runs only when enumerated and needs the
                // session to be current then.
                return UnitOfWork.Current.CurrentSession.Query<Category>().Where(c => c.BudgetAmount != 0.00m);
        }

        public List<Category> AllCategories()
        {
                // Only top-level categories, those with no Parent.
                return UnitOfWork.Current.CurrentSession.Query<Category>().Where(c=>c.Parent==null).ToList();
        }
        public Category CategoryWith(long oid)
        {
            return UnitOfWork.Current.CurrentSession.Get<Category>(oid);
        }

        /// <summary>
        /// Names compare case-insensitively, and a null parent restricts the search to roots, so
        /// the same name may exist under different parents.
        /// </summary>
        public Category CategoryMatching(Category parent, string name)
        {
            IQueryable<Category> query=UnitOfWork.Current.CurrentSession.Query<Category>().Where(c=>c.Name.ToLower()==name.ToLower());
            if (parent != null)
                query = query.Where(c=>c.Parent==parent);
            else
                query = query.Where(c=>c.Parent==null);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Walks the path from the root. For "Food" + SEPARATOR + "Dining", it finds or creates
        /// root "Food", then finds or creates "Dining" under it, and returns "Dining". Missing
        /// levels are added to their parent and saved.
        /// </summary>
        public Category CategoryMatchingDisplayString(string displayString)
        {
            var categoryNames = displayString.Split(new string[]{Category.SEPARATOR},System.StringSplitOptions.None);
            Category currentCategory = null;
            Category parentCategory = null;
            Execute(() => 
                        {
                            foreach (string name in categoryNames)
                            {
                                var categoryBroker = new CategoryBroker(false);
                                currentCategory = categoryBroker.CategoryMatching(parentCategory, name);
                                if (currentCategory == null)
                                {
                                    currentCategory = new Category(name, string.Empty, 111, true, 0m, new List<Category>(), false, BudgetPeriods.Monthly);
                                    if (parentCategory != null)
                                    {
                                        parentCategory.AddCategory(currentCategory);
                                    }
                                    categoryBroker.SaveCategory(currentCategory);
                                }
                                parentCategory = currentCategory;
                            }
                        });
            return currentCategory;
        }

        public Category UnAssignedCategory()
        {
            // First throws if no category has this name, rather than returning null.
            return UnitOfWork.Current.CurrentSession.Query<Category>().First(c => c.Name == Category.UN_ASSIGNED_CATEGORY_NAME);
        }

        public void SaveCategory(Category category)
        {
            Execute(() =>
            {
                UnitOfWork.Current.CurrentSession.Save(category);
                if (category.Parent != null)
                {
                    // The parent is saved as well, so a subcategory just added to its collection
                    // is persisted with it.
                    UnitOfWork.Current.CurrentSession.Save(category.Parent);
                }
            });
        }

        public void Delete(Category category)
        {
            Execute(() => 
                        {
                            // The category is unlinked from its parent's collection and the parent
                            // saved before the row is deleted.
                            if (category.Parent != null)
                            {
                                category.Parent.RemoveCategory(category);
                                UnitOfWork.Current.CurrentSession.Save(category.Parent);
                            }
                            UnitOfWork.Current.CurrentSession.Delete(category);
                        });
        }

        public void RemoveCategory(Category category)
        {
            Execute(() =>
            {
                // Children are removed first, so each subtree's transactions and payees are
                // reassigned before its parent goes.
                foreach (Category subCategory in category.SubCategories) new CategoryBroker(false).RemoveCategory(subCategory);
                var transactionBroker = new TransactionBroker(false);
                List<Transaction> transactions = transactionBroker.TransactionsFor(category);
                var categoryBroker = new CategoryBroker(false);
                Category unAssignedCategory = categoryBroker.UnAssignedCategory();
                // Transactions and payees move to the unassigned category before the delete, so
                // none keeps a reference to the removed category.
                transactions.ForEach(t=>
                                         {
                                             t.SetCategory(unAssignedCategory);
                                             transactionBroker.Save(t);
                                         });
                var payeeBroker = new PayeeBroker(false);
                var payees = payeeBroker.PayeesFor(category);
                payees.ForEach(p => 
                                   {
                                       p.SetCategory(unAssignedCategory);
                                       payeeBroker.Save(p);
                                   });
                categoryBroker.Delete(category);
            });
        }
        public CategoryBroker() : base()
        {}
        public CategoryBroker(bool manageSession) : base(manageSession)
        {}
    }
}
