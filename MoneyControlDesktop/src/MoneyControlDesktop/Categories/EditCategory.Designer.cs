namespace MoneyControlDesktop
{
    partial class EditCategory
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblParent = new System.Windows.Forms.Label();
            this.ddlParent = new System.Windows.Forms.ComboBox();
            this.lblBudgetAmount = new System.Windows.Forms.Label();
            this.numBudgetAmount = new System.Windows.Forms.NumericUpDown();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.ddlPeriod = new System.Windows.Forms.ComboBox();
            this.lblOrder = new System.Windows.Forms.Label();
            this.numOrder = new System.Windows.Forms.NumericUpDown();
            this.chkIncome = new System.Windows.Forms.CheckBox();
            this.chkEnabled = new System.Windows.Forms.CheckBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numBudgetAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Size = new System.Drawing.Size(90, 20);
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(115, 12);
            this.txtName.Size = new System.Drawing.Size(270, 20);
            this.txtName.TabIndex = 0;
            // 
            // lblParent
            // 
            this.lblParent.Location = new System.Drawing.Point(12, 41);
            this.lblParent.Size = new System.Drawing.Size(100, 20);
            this.lblParent.Text = "Parent Category:";
            // 
            // ddlParent
            // 
            this.ddlParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlParent.Location = new System.Drawing.Point(115, 38);
            this.ddlParent.Size = new System.Drawing.Size(270, 21);
            this.ddlParent.TabIndex = 1;
            // 
            // lblBudgetAmount
            // 
            this.lblBudgetAmount.Location = new System.Drawing.Point(12, 67);
            this.lblBudgetAmount.Size = new System.Drawing.Size(100, 20);
            this.lblBudgetAmount.Text = "Budget Amount:";
            // 
            // numBudgetAmount
            // 
            this.numBudgetAmount.DecimalPlaces = 2;
            this.numBudgetAmount.Location = new System.Drawing.Point(115, 65);
            this.numBudgetAmount.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numBudgetAmount.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.numBudgetAmount.Size = new System.Drawing.Size(120, 20);
            this.numBudgetAmount.TabIndex = 2;
            this.numBudgetAmount.ThousandsSeparator = true;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(12, 93);
            this.lblPeriod.Size = new System.Drawing.Size(100, 20);
            this.lblPeriod.Text = "Budget Period:";
            // 
            // ddlPeriod
            // 
            this.ddlPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPeriod.Location = new System.Drawing.Point(115, 90);
            this.ddlPeriod.Size = new System.Drawing.Size(120, 21);
            this.ddlPeriod.TabIndex = 3;
            // 
            // lblOrder
            // 
            this.lblOrder.Location = new System.Drawing.Point(12, 119);
            this.lblOrder.Size = new System.Drawing.Size(100, 20);
            this.lblOrder.Text = "Order:";
            // 
            // numOrder
            // 
            this.numOrder.Location = new System.Drawing.Point(115, 117);
            this.numOrder.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numOrder.Size = new System.Drawing.Size(70, 20);
            this.numOrder.TabIndex = 4;
            // 
            // chkIncome
            // 
            this.chkIncome.Location = new System.Drawing.Point(115, 143);
            this.chkIncome.Size = new System.Drawing.Size(90, 20);
            this.chkIncome.TabIndex = 5;
            this.chkIncome.Text = "Income";
            // 
            // chkEnabled
            // 
            this.chkEnabled.Location = new System.Drawing.Point(215, 143);
            this.chkEnabled.Size = new System.Drawing.Size(90, 20);
            this.chkEnabled.TabIndex = 6;
            this.chkEnabled.Text = "Enabled";
            // 
            // lblComments
            // 
            this.lblComments.Location = new System.Drawing.Point(12, 172);
            this.lblComments.Size = new System.Drawing.Size(100, 20);
            this.lblComments.Text = "Comments:";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(115, 169);
            this.txtComments.Multiline = true;
            this.txtComments.Size = new System.Drawing.Size(270, 60);
            this.txtComments.TabIndex = 7;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(229, 241);
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 8;
            this.cmdOK.Text = "&OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(310, 241);
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 9;
            this.cmdCancel.Text = "&Cancel";
            // 
            // EditCategory
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(397, 276);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblName, this.txtName, this.lblParent, this.ddlParent, this.lblBudgetAmount, this.numBudgetAmount, this.lblPeriod, this.ddlPeriod,
            this.lblOrder, this.numOrder, this.chkIncome, this.chkEnabled, this.lblComments, this.txtComments, this.cmdOK, this.cmdCancel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditCategory";
            this.ShowInTaskbar = false;
            this.Text = "Category";
            ((System.ComponentModel.ISupportInitialize)(this.numBudgetAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblParent;
        private System.Windows.Forms.ComboBox ddlParent;
        private System.Windows.Forms.Label lblBudgetAmount;
        private System.Windows.Forms.NumericUpDown numBudgetAmount;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.ComboBox ddlPeriod;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.NumericUpDown numOrder;
        private System.Windows.Forms.CheckBox chkIncome;
        private System.Windows.Forms.CheckBox chkEnabled;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
