/*
 * Hosts a bank list with add, edit and remove actions, reached from the left-side buttons, grid
 * double-click, the Enter key or commands registered with SessionHandler.CommandManager.
 * RefreshControl loads every bank through BankBroker into a sortable list, and BindGrid sorts that
 * list by the current SortDescription before binding it to the grid. Add and edit share one
 * EditBank dialog, while remove asks for confirmation first. After any change the grid is rebound,
 * and after an edit the edited bank is selected again. Header clicks change the sort property and
 * redraw the sort arrows.
 */
using MoneyControl.Domain;
using MoneyControl.Persistence;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Framework.Domain;

namespace MoneyControlDesktop
{
    public partial class BanksControl : UserControl
    {
        /// <summary>
        /// Maps grid column index to the Bank property used for sorting. The fill column at index 3
        /// has no entry, so header clicks on it are ignored.
        /// </summary>
        private static Dictionary<int, string> SortColumnsMap;

        static BanksControl()
        {
            BuildSortColumnsMap();
        }

        public BanksControl()
        {
            InitializeComponent();
            dgvBanks.OnEnterKeyPressed += dgvBanks_OnEnterKeyPressed;
            
            // The grid starts sorted by Name, ascending.
            SortDescription = new SortDescription("Name", DomainSortOrder.Ascending);

            // A single dialog instance is reused for every add and edit; DisplayEditBankFor resets
            // its Model before each use.
            EditBank = new EditBank();

            EditBank.StartPosition = FormStartPosition.CenterParent;

            Styles.ApplyButtonStyleOn(cmdAddBank);
            Styles.ApplyButtonStyleOn(cmdEditBank);
            Styles.ApplyButtonStyleOn(cmdDeleteBank);
            
            // The three commands call the same Process methods as the buttons, so each action
            // behaves the same from either source.
            SessionHandler.CommandManager.AddCommand(new Command(CommandEntityType.Bank, CommandType.AddNew, new CommandExecuteHandler(ProcessAddNewBank), true, "Add new Bank"));
            SessionHandler.CommandManager.AddCommand(new Command(CommandEntityType.Bank, CommandType.Edit, new CommandExecuteHandler(ProcessEditBank), false, "Edit selected Bank"));
            SessionHandler.CommandManager.AddCommand(new Command(CommandEntityType.Bank, CommandType.Delete, new CommandExecuteHandler(ProcessRemoveBank), false, "Remove selected Bank"));
        }

        private SortableBindingList<Bank> Model { get; set; }
        private SortDescription SortDescription { get; set; }
        private EditBank EditBank { get; set; }

        private void cmdEditBank_Click(object sender, EventArgs e)
        {
            ProcessEditBank();
        }

        private void cmdDeleteBank_Click(object sender, EventArgs e)
        {
            ProcessRemoveBank();
        }

        private void dgvBanks_OnEnterKeyPressed(object sender, EventArgs e)
        {
            ProcessEditBank();
        }

        private void cmdAddBank_Click(object sender, EventArgs e)
        {
            ProcessAddNewBank();
        }

        private void dgvBanks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means the header row was double-clicked, and no bank is bound to
            // it.
            if (e.RowIndex < 0)
                return;
            Bank bank = (Bank)dgvBanks.Rows[e.RowIndex].DataBoundItem;
            if (DisplayEditBankFor(bank))
            {
                BindGrid();
                // Sorting can move the edited bank, so its new position is found with
                // Model.IndexOf. For example, renaming "Zeta" to "Alpha" moves it to index 0, and
                // that row becomes the current one.
                dgvBanks.CurrentCell = dgvBanks.Rows[Model.IndexOf(bank)].Cells[0];
            }
        }
        private void dgvBanks_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // RowsAdded can report a batch. RowIndex is the first new row and RowCount is how many
            // follow, so each row gets filled.
            for (int i = 0; i < e.RowCount; i++)
                FillRowDetails(e.RowIndex + i);
        }
        private void dgvBanks_ColumnHeaderMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!SortColumnsMap.ContainsKey(e.ColumnIndex))
                return;
            // Only the sort property changes here. The stored SortOrder is kept and is what the
            // header arrow shows.
            SortDescription.Property = SortColumnsMap[e.ColumnIndex];
            var column = dgvBanks.Columns[e.ColumnIndex];
            // Every arrow is cleared first, so at most one header shows a sort direction.
            foreach (DataGridViewColumn gridColumn in dgvBanks.Columns)
                gridColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            column.HeaderCell.SortGlyphDirection = (SortDescription.SortOrder == DomainSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending);
            BindGrid();
        }
        private void pnlFillInner_Paint(object sender, PaintEventArgs e)
        {
            // pnlFillInner has 1 pixel of padding, which leaves room for this 1-pixel gray border
            // around the grid.
            Styles.DrawBorderWith((Panel)sender, Color.Gray, 1, e);
        }

        public void RefreshControl()
        {
            BankBroker broker = new BankBroker();
            // Model must be assigned here before BindGrid or any Process method runs, because they
            // all read it.
            Model = new SortableBindingList<Bank>(broker.AllBanks());
            BindGrid();

            SessionHandler.CommandManager.BindCommandsFor(CommandEntityType.Bank);
            // Edit and remove commands are first disabled in general, then re-enabled only for
            // banks.
            SessionHandler.CommandManager.DisableEditRemoveCommands();
            SessionHandler.CommandManager.EnableCommandFor(CommandEntityType.Bank, CommandType.Edit);
            SessionHandler.CommandManager.EnableCommandFor(CommandEntityType.Bank, CommandType.Delete);
        }

        private void ProcessEditBank()
        {
            if (dgvBanks.SelectedRows.Count > 0)
            {
                int rowIndex = dgvBanks.SelectedRows[0].Index;
                Bank bank = (Bank)dgvBanks.Rows[rowIndex].DataBoundItem;
                if (DisplayEditBankFor(bank))
                {
                    BindGrid();
                    dgvBanks.CurrentCell = dgvBanks.Rows[Model.IndexOf(bank)].Cells[0];
                }
            }
        }

        private void ProcessRemoveBank()
        {
            if (dgvBanks.SelectedRows.Count > 0)
            {
                int rowIndex = dgvBanks.SelectedRows[0].Index;
                Bank bank = (Bank)dgvBanks.Rows[rowIndex].DataBoundItem;
                // Only Yes removes the bank; No and Cancel both leave it in place. RefreshControl
                // then reloads the list from the store.
                if (MessageBox.Show("Are you sure you want to remove selected Bank from system?", "Remove Bank Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    BankBroker broker = new BankBroker();
                    broker.RemoveBank(bank);
                    RefreshControl();
                }
            }
        }

        private void ProcessAddNewBank()
        {
            // A null model opens the dialog for a new bank. RefreshControl reloads the list so the
            // saved bank appears.
            if (DisplayEditBankFor(null))
            {
                BindGrid();
                RefreshControl();
            }
        }


        private bool DisplayEditBankFor(Bank bank)
        {
            EditBank.Model = bank;
            // The dialog is refreshed before ShowDialog so its fields show the given bank, or stay
            // empty for null. Only OK counts as a saved change.
            EditBank.RefreshControl();
            return EditBank.ShowDialog() == DialogResult.OK;
        }

        private void BindGrid()
        {
            // The list is sorted in place before binding. Turning off AutoGenerateColumns keeps
            // only the four designer columns.
            Model.Sort(this.SortDescription);
            dgvBanks.AutoGenerateColumns = false;
            dgvBanks.DataSource = Model;
        }

        private static void BuildSortColumnsMap()
        {
            SortColumnsMap = new Dictionary<int, string>()
            {
                {0, "Name"},
                {1, "Abbreviation"},
                {2, "WebSite"}
            };
        }

        private void FillRowDetails(int rowIndex)
        {
            DataGridViewRow row = dgvBanks.Rows[rowIndex];
            Bank bank = (Bank)row.DataBoundItem;
            // The BankName cell is written straight from the bound Bank for each added row.
            row.Cells["BankName"].Value = bank.Name;
        }


    }
}
