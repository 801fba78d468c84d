/*
 * Lets the user pick a category from two linked combo boxes: a top-level list and a list of the
 * chosen category's subcategories. A caller sets Model and SelectOnly, then calls UpdateView to
 * bind both lists from CategoryBroker and select the model's category. To read the choice back,
 * the caller uses ValidateFields and UpdateModel. The choice is resolved from the combo texts,
 * joined as "Parent->Sub" and looked up by display string, so typed text also works when editing
 * is allowed.
 */
using System;
using System.ComponentModel;
using MoneyControl.Domain;
using MoneyControl.Persistence;
using System.Windows.Forms;

namespace MoneyControlDesktop
{
    public partial class CategoryPicker : UserControl
    {
        public CategoryPicker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired in the designer; it keeps the subcategory list in step with the parent choice.
        /// </summary>
        private void ddlParentCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindSubCategories();
        }

        public bool ValidateFields()
        {
            // Valid only when the typed or selected text resolves to a stored category, so text
            // with no match fails.
            return (SelectedCategory() != null);
        }        

        public void UpdateModel()
        {          
            // Model becomes null when the combo texts match no category.
            Model = SelectedCategory();
        }

        public void UpdateView()
        {
            // Both lists are rebound from the store on each call, so changes made elsewhere show
            // up.
            BindCategories();
            BindSubCategories();
            if (Model != null)
            {
                if (Model.Parent != null)
                {
                    // For a subcategory model, select its parent by Oid first, then rebind so the
                    // sub list holds that parent's children before the model itself is selected by
                    // Oid.
                    ddlParentCategory.SelectedValue = Model.Parent.Oid;
                    BindSubCategories();                    
                    ddlSubCategory.SelectedValue = Model.Oid;
                }
                else
                {
                    // A top-level model is selected as the parent and the subcategory choice is
                    // cleared.
                    ddlParentCategory.SelectedValue = Model.Oid;
                    BindSubCategories();
                    ddlSubCategory.SelectedValue = -1; 
                }
            }
            else
            {
                // With no model, clearing the parent choice makes BindSubCategories empty the sub
                // list.
                ddlParentCategory.SelectedIndex = -1;
                BindSubCategories();                
            }            
            UpdateDropDownsMode();
        }

        /// <summary>
        /// When true, UpdateDropDownsMode makes both combos list-only, so no free text can be
        /// typed.
        /// </summary>
        private bool i_SelectOnly;

        public bool SelectOnly
        {
            get { return i_SelectOnly; }
            set { i_SelectOnly = value; }
        }

        private Category i_Model;

        public Category Model
        {
            get
            {
                return i_Model;
            }

            set
            {
                i_Model = value;
            }
        }

        /// <summary>
        /// Runs only at the end of UpdateView, so a change to SelectOnly takes effect on the next
        /// UpdateView call.
        /// </summary>
        private void UpdateDropDownsMode()
        {
            if (SelectOnly)
            {
                ddlParentCategory.DropDownStyle = ComboBoxStyle.DropDownList;
                ddlSubCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            else
            {
                ddlParentCategory.DropDownStyle = ComboBoxStyle.DropDown;
                ddlSubCategory.DropDownStyle = ComboBoxStyle.DropDown;
            }
        }

        private void ToggleSubCategoryMode()
        {
            ddlSubCategory.Enabled = (ddlParentCategory.SelectedValue != null && ddlParentCategory.SelectedValue.ToString() != String.Empty);
        }

        /// <summary>
        /// Builds the lookup string from the combo texts: parent "Food" alone gives "Food", and
        /// with sub "Lunch" it gives "Food-&gt;Lunch". An empty parent text returns null without
        /// querying.
        /// </summary>
        private Category SelectedCategory()
        {
            Category category = null;
            String match = String.Empty;
            if (ddlParentCategory.Text != String.Empty)
            {
                match = ddlParentCategory.Text;
                if (ddlSubCategory.Text != String.Empty)
                {
                    match += "->" + ddlSubCategory.Text;
                }
                category = new CategoryBroker().CategoryMatchingDisplayString(match);           
            }
            return category; 
        }

        private void BindCategories()
        {
            CategoryBroker broker = new CategoryBroker();
            ddlParentCategory.DisplayMember = "Name";
            ddlParentCategory.ValueMember = "Oid";

            ddlParentCategory.DataSource = broker.AllCategories();                
        }

        private void BindSubCategories()
        {
            // With no parent selected (index -1), the sub list is unbound.
            if (ddlParentCategory.SelectedIndex > -1)
            {
                // Items are Category objects because the parent list is bound to AllCategories.
                Category parentCategory = (Category)ddlParentCategory.SelectedItem;

                ddlSubCategory.DisplayMember = "Name";
                ddlSubCategory.ValueMember = "Oid";
                ddlSubCategory.DataSource = parentCategory.SubCategories;
            }
            else
            {
                ddlSubCategory.DataSource = null;                
            }
        }        
    }
}
