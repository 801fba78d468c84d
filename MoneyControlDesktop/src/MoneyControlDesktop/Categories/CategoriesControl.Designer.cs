namespace MoneyControlDesktop
{
    partial class CategoriesControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle amountStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvCategories = new System.Windows.Forms.DataGridView();
            this.CategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BudgetAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BudgetPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsIncome = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DisplayOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCategories)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCategories
            // 
            this.dgvCategories.AllowUserToAddRows = false;
            this.dgvCategories.AllowUserToDeleteRows = false;
            this.dgvCategories.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCategories.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvCategories.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCategories.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CategoryName, this.BudgetAmount, this.BudgetPeriod, this.IsIncome, this.IsEnabled, this.DisplayOrder, this.Comments});
            this.dgvCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCategories.MultiSelect = false;
            this.dgvCategories.Name = "dgvCategories";
            this.dgvCategories.ReadOnly = true;
            this.dgvCategories.RowHeadersVisible = false;
            this.dgvCategories.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCategories.TabIndex = 0;
            this.dgvCategories.SelectionChanged += new System.EventHandler(this.dgvCategories_SelectionChanged);
            // 
            // columns
            // 
            this.CategoryName.HeaderText = "Category";
            this.CategoryName.Width = 220;
            amountStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            amountStyle.Format = "N2";
            this.BudgetAmount.DefaultCellStyle = amountStyle;
            this.BudgetAmount.HeaderText = "Budget Amount";
            this.BudgetAmount.Width = 110;
            this.BudgetPeriod.HeaderText = "Budget Period";
            this.BudgetPeriod.Width = 100;
            this.IsIncome.HeaderText = "Income";
            this.IsIncome.Width = 60;
            this.IsEnabled.HeaderText = "Enabled";
            this.IsEnabled.Width = 60;
            this.DisplayOrder.HeaderText = "Order";
            this.DisplayOrder.Width = 50;
            this.Comments.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Comments.HeaderText = "Comments";
            // 
            // CategoriesControl
            // 
            this.Controls.Add(this.dgvCategories);
            this.Name = "CategoriesControl";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(910, 571);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCategories)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvCategories;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BudgetAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn BudgetPeriod;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsIncome;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsEnabled;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comments;
    }
}
