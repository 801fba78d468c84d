namespace MoneyControlDesktop
{
    partial class EditPayee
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
            this.lblAbbreviation = new System.Windows.Forms.Label();
            this.txtAbbreviation = new System.Windows.Forms.TextBox();
            this.lblWebSite = new System.Windows.Forms.Label();
            this.txtWebSite = new System.Windows.Forms.TextBox();
            this.categoryPicker = new CategoryPicker();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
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
            this.txtName.Location = new System.Drawing.Point(117, 12);
            this.txtName.Size = new System.Drawing.Size(225, 20);
            this.txtName.TabIndex = 0;
            // 
            // lblAbbreviation
            // 
            this.lblAbbreviation.Location = new System.Drawing.Point(12, 41);
            this.lblAbbreviation.Size = new System.Drawing.Size(90, 20);
            this.lblAbbreviation.Text = "Abbreviation:";
            // 
            // txtAbbreviation
            // 
            this.txtAbbreviation.Location = new System.Drawing.Point(117, 38);
            this.txtAbbreviation.Size = new System.Drawing.Size(120, 20);
            this.txtAbbreviation.TabIndex = 1;
            // 
            // lblWebSite
            // 
            this.lblWebSite.Location = new System.Drawing.Point(12, 67);
            this.lblWebSite.Size = new System.Drawing.Size(90, 20);
            this.lblWebSite.Text = "Web Site:";
            // 
            // txtWebSite
            // 
            this.txtWebSite.Location = new System.Drawing.Point(117, 64);
            this.txtWebSite.Size = new System.Drawing.Size(225, 20);
            this.txtWebSite.TabIndex = 2;
            // 
            // categoryPicker
            // 
            this.categoryPicker.Location = new System.Drawing.Point(12, 93);
            this.categoryPicker.Size = new System.Drawing.Size(347, 56);
            this.categoryPicker.TabIndex = 3;
            // 
            // lblComments
            // 
            this.lblComments.Location = new System.Drawing.Point(12, 158);
            this.lblComments.Size = new System.Drawing.Size(90, 20);
            this.lblComments.Text = "Comments:";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(117, 155);
            this.txtComments.Multiline = true;
            this.txtComments.Size = new System.Drawing.Size(225, 60);
            this.txtComments.TabIndex = 4;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(186, 227);
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 5;
            this.cmdOK.Text = "&OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(267, 227);
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = "&Cancel";
            // 
            // EditPayee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(360, 262);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblName, this.txtName, this.lblAbbreviation, this.txtAbbreviation, this.lblWebSite, this.txtWebSite,
            this.categoryPicker, this.lblComments, this.txtComments, this.cmdOK, this.cmdCancel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditPayee";
            this.ShowInTaskbar = false;
            this.Text = "Payee";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblAbbreviation;
        private System.Windows.Forms.TextBox txtAbbreviation;
        private System.Windows.Forms.Label lblWebSite;
        private System.Windows.Forms.TextBox txtWebSite;
        private CategoryPicker categoryPicker;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
