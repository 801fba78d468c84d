namespace MoneyControlDesktop
{
    partial class EditBank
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
            this.lblImagePath = new System.Windows.Forms.Label();
            this.txtImagePath = new System.Windows.Forms.TextBox();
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
            this.txtName.Location = new System.Drawing.Point(105, 12);
            this.txtName.Size = new System.Drawing.Size(280, 20);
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
            this.txtAbbreviation.Location = new System.Drawing.Point(105, 38);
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
            this.txtWebSite.Location = new System.Drawing.Point(105, 64);
            this.txtWebSite.Size = new System.Drawing.Size(280, 20);
            this.txtWebSite.TabIndex = 2;
            // 
            // lblImagePath
            // 
            this.lblImagePath.Location = new System.Drawing.Point(12, 93);
            this.lblImagePath.Size = new System.Drawing.Size(90, 20);
            this.lblImagePath.Text = "Image Path:";
            // 
            // txtImagePath
            // 
            this.txtImagePath.Location = new System.Drawing.Point(105, 90);
            this.txtImagePath.Size = new System.Drawing.Size(280, 20);
            this.txtImagePath.TabIndex = 3;
            // 
            // lblComments
            // 
            this.lblComments.Location = new System.Drawing.Point(12, 119);
            this.lblComments.Size = new System.Drawing.Size(90, 20);
            this.lblComments.Text = "Comments:";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(105, 116);
            this.txtComments.Multiline = true;
            this.txtComments.Size = new System.Drawing.Size(280, 60);
            this.txtComments.TabIndex = 4;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(229, 188);
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 5;
            this.cmdOK.Text = "&OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(310, 188);
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = "&Cancel";
            // 
            // EditBank
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(397, 223);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblName, this.txtName, this.lblAbbreviation, this.txtAbbreviation, this.lblWebSite, this.txtWebSite,
            this.lblImagePath, this.txtImagePath, this.lblComments, this.txtComments, this.cmdOK, this.cmdCancel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditBank";
            this.ShowInTaskbar = false;
            this.Text = "Bank";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblAbbreviation;
        private System.Windows.Forms.TextBox txtAbbreviation;
        private System.Windows.Forms.Label lblWebSite;
        private System.Windows.Forms.TextBox txtWebSite;
        private System.Windows.Forms.Label lblImagePath;
        private System.Windows.Forms.TextBox txtImagePath;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
