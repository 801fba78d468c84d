/*
 * Dialog that fills its fields from Model, or from a blank payee when Model is null. On OK it
 * validates the fields, writes them into that payee and saves it through PayeeBroker. Callers set
 * Model, call RefreshControl, then ShowDialog; after OK, Model holds the saved payee, including a
 * newly created one.
 */
using System;
using System.Windows.Forms;
using MoneyControl.Domain;
using MoneyControl.Persistence;

namespace MoneyControlDesktop
{
    /// <summary>
    /// Edits a payee (Model), or a new one when Model is null; OK saves it and gives its category to its unassigned transactions
    /// </summary>
    public partial class EditPayee : Form
    {
        public EditPayee()
        {
            InitializeComponent();
        }

        public Payee Model { get; set; }

        public void RefreshControl()
        {
            Payee payee = Model ?? new Payee();
            Text = Model == null ? "New Payee" : "Edit Payee";
            txtName.Text = payee.Name;
            txtAbbreviation.Text = payee.Abbreviation;
            txtWebSite.Text = payee.WebSite;
            txtComments.Text = payee.Comments;
            // A payee without a category shows the unassigned category, so the picker always gets
            // a model.
            categoryPicker.Model = payee.Category ?? new CategoryBroker().UnAssignedCategory();
            categoryPicker.UpdateView();
            txtName.Select();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty; returning without setting DialogResult keeps
            // the modal dialog open.
            if (txtName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter the name of the payee.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Select();
                return;
            }
            if (!categoryPicker.ValidateFields())
            {
                MessageBox.Show("Please choose the category of the payee.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            categoryPicker.UpdateModel();
            Payee payee = Model ?? new Payee();
            payee.Name = txtName.Text.Trim();
            payee.Abbreviation = txtAbbreviation.Text.Trim();
            payee.WebSite = txtWebSite.Text.Trim();
            payee.Comments = txtComments.Text.Trim();
            payee.SetCategory(categoryPicker.Model);
            new PayeeBroker().SavePayeeAndUpdateUnassignedTrans(payee);
            // Storing the payee back in Model lets the caller reach a newly created one. Setting
            // DialogResult then closes the dialog with OK.
            Model = payee;
            DialogResult = DialogResult.OK;
        }
    }
}
