/*
 * Lists all payees in a read-only grid sorted by name, with each row carrying its Payee in Tag. It
 * also registers Add, Edit and Remove payee commands with the session's command manager. The
 * handlers read the selected row's Payee, show a single reusable EditPayee dialog or a
 * confirmation, call PayeeBroker and rebuild the grid with RefreshControl. Edit and Remove are
 * toggled by whether a row is selected, rechecked on every selection change and after every
 * rebuild.
 */
using System.Linq;
using System.Windows.Forms;
using MoneyControl.Domain;
using MoneyControl.Persistence;

namespace MoneyControlDesktop
{
    /// <summary>
    /// Payees tab: the payees with their category; Add / Edit / Remove through the Payee commands
    /// </summary>
    public partial class PayeesControl : UserControl
    {
        public PayeesControl()
        {
            InitializeComponent();
            // One dialog instance serves every add and edit; DisplayEditPayeeFor resets its Model
            // and fields before each showing.
            EditPayee = new EditPayee();
            EditPayee.StartPosition = FormStartPosition.CenterParent;

            SessionHandler.CommandManager.AddCommand(new Command(CommandEntityType.Payee, CommandType.AddNew, new CommandExecuteHandler(ProcessAddNewPayee), true, "Add new Payee"));
            SessionHandler.CommandManager.AddCommand(new Command(CommandEntityType.Payee, CommandType.Edit, new CommandExecuteHandler(ProcessEditPayee), false, "Edit selected Payee"));
            SessionHandler.CommandManager.AddCommand(new Command(CommandEntityType.Payee, CommandType.Delete, new CommandExecuteHandler(ProcessRemovePayee), false, "Remove selected Payee"));
        }

        private EditPayee EditPayee { get; set; }

        public void RefreshControl()
        {
            // The grid is cleared first so a rebuild does not duplicate rows.
            dgvPayees.Rows.Clear();
            foreach (Payee payee in new PayeeBroker().AllPayees().OrderBy(p => p.Name))
            {
                // A payee with no category gets an empty Category cell.
                int index = dgvPayees.Rows.Add(payee.Name, payee.Abbreviation, payee.Category == null ? null : payee.Category.DisplayString, payee.WebSite, payee.Comments);
                dgvPayees.Rows[index].Tag = payee;
            }
            SessionHandler.CommandManager.BindCommandsFor(CommandEntityType.Payee);
            // Edit and Remove are first disabled, then toggled by the current selection, so they
            // match the freshly filled grid.
            SessionHandler.CommandManager.DisableEditRemoveCommands();
            ToggleEditRemoveCommands();
        }

        private void dgvPayees_SelectionChanged(object sender, System.EventArgs e)
        {
            ToggleEditRemoveCommands();
        }

        private void ProcessAddNewPayee()
        {
            // Passing null opens the dialog for a new payee; after OK its Model is the saved
            // payee, whose row is then selected.
            if (DisplayEditPayeeFor(null))
                RefreshAndSelect(EditPayee.Model);
        }

        private void ProcessEditPayee()
        {
            Payee payee = SelectedPayee();
            if (payee != null && DisplayEditPayeeFor(payee))
                RefreshAndSelect(payee);
        }

        private void ProcessRemovePayee()
        {
            Payee payee = SelectedPayee();
            if (payee != null && MessageBox.Show("Are you sure you want to remove the payee \"" + payee.Name + "\"?\nIts transactions keep their amounts and lose the payee.",
                "Remove Payee Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // After removal the grid is rebuilt from the broker so the removed payee
                // disappears.
                new PayeeBroker().RemovePayee(payee);
                RefreshControl();
            }
        }

        private bool DisplayEditPayeeFor(Payee payee)
        {
            EditPayee.Model = payee;
            EditPayee.RefreshControl();
            return EditPayee.ShowDialog() == DialogResult.OK;
        }

        private void RefreshAndSelect(Payee payee)
        {
            RefreshControl();
            foreach (DataGridViewRow row in dgvPayees.Rows)
                if (row.Tag == payee)
                    dgvPayees.CurrentCell = row.Cells[0];
        }

        private void ToggleEditRemoveCommands()
        {
            SessionHandler.CommandManager.ToggleEditRemoveCommandsFor(CommandEntityType.Payee, SelectedPayee() != null);
        }

        private Payee SelectedPayee()
        {
            // MultiSelect is off, so at most one row is selected, and its Tag holds the Payee set
            // by RefreshControl.
            return dgvPayees.SelectedRows.Count > 0 ? (Payee)dgvPayees.SelectedRows[0].Tag : null;
        }
    }
}
