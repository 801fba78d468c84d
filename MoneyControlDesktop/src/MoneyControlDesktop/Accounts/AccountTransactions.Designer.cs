namespace MoneyControlDesktop
{
    partial class AccountTransactions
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
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblAccount = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.cmdImport = new System.Windows.Forms.Button();
            this.cmdBack = new System.Windows.Forms.Button();
            this.transactionsFilter = new TransactionsFilter();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblAccount);
            this.pnlHeader.Controls.Add(this.lblBalance);
            this.pnlHeader.Controls.Add(this.cmdImport);
            this.pnlHeader.Controls.Add(this.cmdBack);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Size = new System.Drawing.Size(910, 40);
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAccount.Location = new System.Drawing.Point(17, 12);
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBalance.Location = new System.Drawing.Point(380, 12);
            // 
            // cmdImport
            // 
            this.cmdImport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdImport.Location = new System.Drawing.Point(660, 8);
            this.cmdImport.Size = new System.Drawing.Size(110, 23);
            this.cmdImport.TabIndex = 1;
            this.cmdImport.Text = "&Import File...";
            this.cmdImport.Click += new System.EventHandler(this.cmdImport_Click);
            // 
            // cmdBack
            // 
            this.cmdBack.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdBack.Location = new System.Drawing.Point(780, 8);
            this.cmdBack.Size = new System.Drawing.Size(110, 23);
            this.cmdBack.TabIndex = 2;
            this.cmdBack.Text = "&Back to Accounts";
            this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);
            // 
            // transactionsFilter
            // 
            this.transactionsFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transactionsFilter.TabIndex = 0;
            // 
            // AccountTransactions
            // 
            this.Controls.Add(this.transactionsFilter);
            this.Controls.Add(this.pnlHeader);
            this.Name = "AccountTransactions";
            this.Size = new System.Drawing.Size(910, 571);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Button cmdImport;
        private System.Windows.Forms.Button cmdBack;
        private TransactionsFilter transactionsFilter;
    }
}
