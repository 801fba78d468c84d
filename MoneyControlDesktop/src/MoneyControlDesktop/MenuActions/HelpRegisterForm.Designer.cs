namespace MoneyControlDesktop.MenuActions
{
    partial class HelpRegisterForm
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
            this.lblState = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.cmdRegister = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(12, 12);
            this.lblState.Size = new System.Drawing.Size(380, 20);
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(12, 41);
            this.lblKey.Size = new System.Drawing.Size(80, 20);
            this.lblKey.Text = "Product key:";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(95, 38);
            this.txtKey.Size = new System.Drawing.Size(297, 20);
            this.txtKey.TabIndex = 0;
            // 
            // cmdRegister
            // 
            this.cmdRegister.Location = new System.Drawing.Point(236, 70);
            this.cmdRegister.Size = new System.Drawing.Size(75, 23);
            this.cmdRegister.TabIndex = 1;
            this.cmdRegister.Text = "&Register";
            this.cmdRegister.Click += new System.EventHandler(this.cmdRegister_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(317, 70);
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "&Close";
            // 
            // HelpRegisterForm
            // 
            this.AcceptButton = this.cmdRegister;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(405, 105);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblState, this.lblKey, this.txtKey, this.cmdRegister, this.cmdCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpRegisterForm";
            this.ShowInTaskbar = false;
            this.Text = "Register Product";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button cmdRegister;
        private System.Windows.Forms.Button cmdCancel;
    }
}
