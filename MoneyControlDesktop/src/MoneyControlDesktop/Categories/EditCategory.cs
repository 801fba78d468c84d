/*
 * Loads a category into the dialog's controls and, on OK, writes the controls back into it and
 * saves it. RefreshControl must run before the dialog is shown, because it sets the working
 * category and the parent list that cmdOK_Click relies on. The working category is either Model
 * itself or a new default Category, so an edit changes Model's object in place, but only when OK
 * is clicked. Both combo boxes are read by index, so the parents list and the Periods array must
 * keep the same order as their combo items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Framework.Utilities.EnumeratingDescription;
using MoneyControl.Domain;
using MoneyControl.Persistence;

namespace MoneyControlDesktop
{
    /// <summary>
    /// Edits a category (Model), or a new one when Model is null; OK saves it, Cancel leaves the Model as it was
    /// </summary>
    public partial class EditCategory : Form
    {
        /// <summary>
        /// Same order as the ddlPeriod items added in the constructor, so an index converts both
        /// ways between the combo and a BudgetPeriods value.
        /// </summary>
        private static readonly BudgetPeriods[] Periods = (BudgetPeriods[])Enum.GetValues(typeof(BudgetPeriods));
        private Category category;
        private List<Category> parents;

        public EditCategory()
        {
            InitializeComponent();
            ddlPeriod.Items.AddRange(Periods.Select(p => (object)PeriodText(p)).ToArray());
        }

        public Category Model { get; set; }

        public static string PeriodText(BudgetPeriods period)
        {
            return ((EnumDescriptionAttribute)Attribute.GetCustomAttribute(typeof(BudgetPeriods).GetField(period.ToString()), typeof(EnumDescriptionAttribute))).Description;
        }

        public void RefreshControl()
        {
            category = Model ?? new Category(string.Empty, string.Empty, 0, true, 0m, new List<Category>(), false, BudgetPeriods.Monthly);
            Text = Model == null ? "New Category" : "Edit Category";
            // The leading null is the "(none)" item, so a category without a parent gets
            // IndexOf(null) = 0 and selects "(none)".
            parents = new List<Category> { null };
            // Leaves out the edited category, so it cannot be picked as its own parent; the list
            // is sorted by name to match the combo items.
            parents.AddRange(new CategoryBroker().AllCategories().Where(c => c != Model).OrderBy(c => c.Name));
            ddlParent.Items.Clear();
            ddlParent.Items.AddRange(parents.Select(c => (object)(c == null ? "(none)" : c.Name)).ToArray());
            ddlParent.SelectedIndex = parents.IndexOf(category.Parent);
            // The parent can't change for a reserved category or for one that has subcategories.
            ddlParent.Enabled = !category.IsReserved() && category.SubCategories.Count == 0;
            txtName.Text = category.Name;
            txtName.ReadOnly = category.IsReserved();
            txtComments.Text = category.Comments;
            // The control only accepts values from -100,000,000 to 100,000,000; assigning a value
            // outside that range throws.
            numBudgetAmount.Value = category.BudgetAmount;
            ddlPeriod.SelectedIndex = Array.IndexOf(Periods, category.BudgetPeriod);
            chkIncome.Checked = category.IsIncome;
            chkEnabled.Checked = category.IsActive;
            numOrder.Value = category.DisplayOrder;
            txtName.Select();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter the name of the category.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Select();
                return;
            }
            category.Name = txtName.Text.Trim();
            category.Comments = txtComments.Text.Trim();
            category.BudgetAmount = numBudgetAmount.Value;
            category.BudgetPeriod = Periods[ddlPeriod.SelectedIndex];
            category.IsIncome = chkIncome.Checked;
            category.IsActive = chkEnabled.Checked;
            category.DisplayOrder = (int)numOrder.Value;
            // The comparison is by reference, so the category is only moved when a different
            // parent (or "(none)") was chosen.
            Category parent = parents[ddlParent.SelectedIndex];
            if (category.Parent != parent)
            {
                if (category.Parent != null)
                    category.Parent.RemoveCategory(category);
                // Parent is cleared before adding to the new parent, so choosing "(none)" leaves
                // it null.
                category.Parent = null;
                if (parent != null)
                    parent.AddCategory(category);
            }
            new CategoryBroker().SaveCategory(category);
            // For a new category, this hands the created object back to the caller.
            Model = category;
            DialogResult = DialogResult.OK;
        }
    }
}
