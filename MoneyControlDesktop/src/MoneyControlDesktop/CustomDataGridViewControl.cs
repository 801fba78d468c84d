using System;
using System.Windows.Forms;

namespace MoneyControlDesktop
{
    /// <summary>
    /// A grid that tells its owner when Enter is pressed on a row, instead of moving to the next row
    /// </summary>
    public class CustomDataGridViewControl : DataGridView
    {
        public event EventHandler OnEnterKeyPressed;

        /// <summary>
        /// Enter can reach the grid through either of these two methods, so both are overridden.
        /// Masking with KeyCode also catches Enter pressed with Shift or Ctrl.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && RaiseEnterKeyPressed())
                return true;
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && RaiseEnterKeyPressed())
                return true;
            return base.ProcessDataGridViewKey(e);
        }

        private bool RaiseEnterKeyPressed()
        {
            // With no subscriber this returns false, so the grid's default Enter handling still
            // runs.
            if (OnEnterKeyPressed == null)
                return false;
            OnEnterKeyPressed(this, EventArgs.Empty);
            return true;
        }
    }
}
