namespace MoneyControlDesktop
{
    partial class PayeesControl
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
            this.dgvPayees = new System.Windows.Forms.DataGridView();
            this.PayeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Abbreviation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayeeCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WebSite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayees)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPayees
            // 
            this.dgvPayees.AllowUserToAddRows = false;
            this.dgvPayees.AllowUserToDeleteRows = false;
            this.dgvPayees.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvPayees.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvPayees.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPayees.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PayeeName, this.Abbreviation, this.PayeeCategory, this.WebSite, this.Comments});
            this.dgvPayees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPayees.MultiSelect = false;
            this.dgvPayees.Name = "dgvPayees";
            this.dgvPayees.ReadOnly = true;
            this.dgvPayees.RowHeadersVisible = false;
            this.dgvPayees.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayees.TabIndex = 0;
            this.dgvPayees.SelectionChanged += new System.EventHandler(this.dgvPayees_SelectionChanged);
            // 
            // columns
            // 
            this.PayeeName.HeaderText = "Payee";
            this.PayeeName.Width = 200;
            this.Abbreviation.HeaderText = "Abbreviation";
            this.Abbreviation.Width = 90;
            this.PayeeCategory.HeaderText = "Category";
            this.PayeeCategory.Width = 200;
            this.WebSite.HeaderText = "Web Site";
            this.WebSite.Width = 150;
            this.Comments.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Comments.HeaderText = "Comments";
            // 
            // PayeesControl
            // 
            this.Controls.Add(this.dgvPayees);
            this.Name = "PayeesControl";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(910, 571);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayees)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvPayees;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Abbreviation;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayeeCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn WebSite;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comments;
    }
}
