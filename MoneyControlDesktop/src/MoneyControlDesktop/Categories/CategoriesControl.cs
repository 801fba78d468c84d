/*
 * The Categories tab. The constructor registers the Add, Edit and Remove Category commands with
 * SessionHandler.CommandManager. RefreshControl rebuilds the grid rows by hand from
 * CategoryBroker, and each row's Tag holds its Category, which SelectedCategory and
 * RefreshAndSelect read back. A single EditCategory dialog is reused for both adding and editing.
 * The Edit and Remove commands follow whether a row is selected.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MoneyControl.Domain;
using MoneyControl.Persistence;

namespace MoneyControlDesktop
{
    /// <summary>
    /// Categories tab: each category followed by its sub-categories; Add / Edit / Remove through the Category commands
    /// </summary>
    public partial class CategoriesControl : UserControl
    {
        public CategoriesControl()
        {
            InitializeComponent();
            // The dialog is created once and reused; DisplayEditCategoryFor resets its Model and
            // refreshes it before each showing.
            EditCategory = new EditCategory();
            EditCategory.StartPosition = FormStartPosition.CenterParent;

            SessionHandler.CommandManager.AddCommand(new Command(CommandEntityType.Category, CommandType.AddNew, new CommandExecuteHandler(ProcessAddNewCategory), true, "Add new Category"));
            SessionHandler.CommandManager.AddCommand(new Command(CommandEntityType.Category, CommandType.Edit, new CommandExecuteHandler(ProcessEditCategory), false, "Edit selected Category"));
            SessionHandler.CommandManager.AddCommand(new Command(CommandEntityType.Category, CommandType.Delete, new CommandExecuteHandler(ProcessRemoveCategory), false, "Remove selected Category"));
        }

        private EditCategory EditCategory { get; set; }

        public void RefreshControl()
        {
            // Rows are rebuilt from scratch. For each category from AllCategories, only its own
            // SubCategories are listed beneath it, one level deep, and each level is sorted by
            // Ordered.
            dgvCategories.Rows.Clear();
            foreach (Category category in Ordered(new CategoryBroker().AllCategories()))
            {
                AddRow(category);
                foreach (Category subCategory in Ordered(category.SubCategories))
                    AddRow(subCategory);
            }
            // The commands are bound and edit/remove are disabled first; ToggleEditRemoveCommands
            // then enables them again if the grid already has a selected row after filling.
            SessionHandler.CommandManager.BindCommandsFor(CommandEntityType.Category);
            SessionHandler.CommandManager.DisableEditRemoveCommands();
            ToggleEditRemoveCommands();
        }

        private void dgvCategories_SelectionChanged(object sender, System.EventArgs e)
        {
            ToggleEditRemoveCommands();
        }

        private void ProcessAddNewCategory()
        {
            // A null Model asks the dialog for a new category; after OK the selection follows
            // whatever EditCategory.Model then holds.
            if (DisplayEditCategoryFor(null))
                RefreshAndSelect(EditCategory.Model);
        }

        private void ProcessEditCategory()
        {
            Category category = SelectedCategory();
            if (category != null && DisplayEditCategoryFor(category))
                RefreshAndSelect(category);
        }

        private void ProcessRemoveCategory()
        {
            Category category = SelectedCategory();
            if (category == null)
                return;
            // Reserved categories are refused before any confirmation is asked.
            if (category.IsReserved())
            {
                MessageBox.Show("The \"" + category.Name + "\" category is reserved and cannot be removed.", "Remove Category", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // For example, a category with two sub-categories gets the phrase " and its
            // sub-categories", and the message ends with a note that its transactions and payees
            // move to the unassigned category.
            string message = "Are you sure you want to remove the category \"" + category.DisplayString + "\"" +
                (category.SubCategories.Count > 0 ? " and its sub-categories" : "") + "?\nIts transactions and payees move to \"" + Category.UN_ASSIGNED_CATEGORY_NAME + "\".";
            if (MessageBox.Show(message, "Remove Category Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                new CategoryBroker().RemoveCategory(category);
                // A full rebuild drops the removed rows and leaves edit/remove to match the new
                // selection.
                RefreshControl();
            }
        }

        private bool DisplayEditCategoryFor(Category category)
        {
            EditCategory.Model = category;
            EditCategory.RefreshControl();
            // Only OK counts; Cancel or closing the dialog returns false, so the grid is not
            // refreshed.
            return EditCategory.ShowDialog() == DialogResult.OK;
        }

        private void RefreshAndSelect(Category category)
        {
            RefreshControl();
            // Tags are compared by reference. Setting CurrentCell selects the whole row because of
            // FullRowSelect; if no row matches, the selection is left as the rebuild set it.
            foreach (DataGridViewRow row in dgvCategories.Rows)
                if (row.Tag == category)
                    dgvCategories.CurrentCell = row.Cells[0];
        }

        private void ToggleEditRemoveCommands()
        {
            SessionHandler.CommandManager.ToggleEditRemoveCommandsFor(CommandEntityType.Category, SelectedCategory() != null);
        }

        private Category SelectedCategory()
        {
            // The Tag is the Category stored by AddRow.
            return dgvCategories.SelectedRows.Count > 0 ? (Category)dgvCategories.SelectedRows[0].Tag : null;
        }

        private void AddRow(Category category)
        {
            // The cell values must follow the designer column order: name, budget, period text,
            // income, enabled (IsActive), order and comments.
            int index = dgvCategories.Rows.Add(category.DisplayString, category.BudgetAmount, EditCategory.PeriodText(category.BudgetPeriod),
                category.IsIncome, category.IsActive, category.DisplayOrder, category.Comments);
            dgvCategories.Rows[index].Tag = category;
        }

        private static IEnumerable<Category> Ordered(IEnumerable<Category> categories)
        {
            // Sorted by DisplayOrder, then Name. For example, Food (2), Rent (1) and Car (1) come
            // out as Car, Rent, Food.
            return categories.OrderBy(c => c.DisplayOrder).ThenBy(c => c.Name);
        }
    }
}
