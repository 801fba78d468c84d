namespace MoneyControlDesktop.Accounts
{
    partial class EditAccount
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
            this.lblAccountNumber = new System.Windows.Forms.Label();
            this.txtAccountNumber = new System.Windows.Forms.TextBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.cbBank = new System.Windows.Forms.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cbGroup = new System.Windows.Forms.ComboBox();
            this.lblDateOpened = new System.Windows.Forms.Label();
            this.dtpDateOpened = new System.Windows.Forms.DateTimePicker();
            this.lblInitialBalance = new System.Windows.Forms.Label();
            this.numInitialBalance = new System.Windows.Forms.NumericUpDown();
            this.chkClosed = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numInitialBalance)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.AutoSize = true;
            this.lblAccountNumber.Location = new System.Drawing.Point(12, 15);
            this.lblAccountNumber.Text = "Account Number";
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.Location = new System.Drawing.Point(120, 12);
            this.txtAccountNumber.Size = new System.Drawing.Size(220, 20);
            this.txtAccountNumber.TabIndex = 0;
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(12, 45);
            this.lblBank.Text = "Bank";
            // 
            // cbBank
            // 
            this.cbBank.DisplayMember = "Name";
            this.cbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBank.Location = new System.Drawing.Point(120, 42);
            this.cbBank.Size = new System.Drawing.Size(220, 21);
            this.cbBank.TabIndex = 1;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(12, 75);
            this.lblGroup.Text = "Group";
            // 
            // cbGroup
            // 
            this.cbGroup.DisplayMember = "Description";
            this.cbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroup.Location = new System.Drawing.Point(120, 72);
            this.cbGroup.Size = new System.Drawing.Size(220, 21);
            this.cbGroup.TabIndex = 2;
            // 
            // lblDateOpened
            // 
            this.lblDateOpened.AutoSize = true;
            this.lblDateOpened.Location = new System.Drawing.Point(12, 105);
            this.lblDateOpened.Text = "Opened On";
            // 
            // dtpDateOpened
            // 
            this.dtpDateOpened.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateOpened.Location = new System.Drawing.Point(120, 102);
            this.dtpDateOpened.Size = new System.Drawing.Size(120, 20);
            this.dtpDateOpened.TabIndex = 3;
            // 
            // lblInitialBalance
            // 
            this.lblInitialBalance.AutoSize = true;
            this.lblInitialBalance.Location = new System.Drawing.Point(12, 135);
            this.lblInitialBalance.Text = "Initial Balance";
            // 
            // numInitialBalance
            // 
            this.numInitialBalance.DecimalPlaces = 2;
            this.numInitialBalance.Location = new System.Drawing.Point(120, 132);
            this.numInitialBalance.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numInitialBalance.Minimum = new decimal(new int[] { 1000000000, 0, 0, -2147483648 });
            this.numInitialBalance.Size = new System.Drawing.Size(120, 20);
            this.numInitialBalance.TabIndex = 4;
            // 
            // chkClosed
            // 
            this.chkClosed.AutoSize = true;
            this.chkClosed.Location = new System.Drawing.Point(120, 162);
            this.chkClosed.TabIndex = 5;
            this.chkClosed.Text = "Closed";
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(184, 195);
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 6;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(265, 195);
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Cancel";
            // 
            // EditAccount
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(354, 232);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblAccountNumber, this.txtAccountNumber, this.lblBank, this.cbBank, this.lblGroup, this.cbGroup,
            this.lblDateOpened, this.dtpDateOpened, this.lblInitialBalance, this.numInitialBalance, this.chkClosed,
            this.cmdOK, this.cmdCancel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add new Account";
            ((System.ComponentModel.ISupportInitialize)(this.numInitialBalance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAccountNumber;
        private System.Windows.Forms.TextBox txtAccountNumber;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.ComboBox cbBank;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cbGroup;
        private System.Windows.Forms.Label lblDateOpened;
        private System.Windows.Forms.DateTimePicker dtpDateOpened;
        private System.Windows.Forms.Label lblInitialBalance;
        private System.Windows.Forms.NumericUpDown numInitialBalance;
        private System.Windows.Forms.CheckBox chkClosed;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
