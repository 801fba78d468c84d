namespace MoneyControlDesktop.Reports
{
    partial class FavoriteReportControlView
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
            this.lnkReport = new System.Windows.Forms.LinkLabel();
            this.lnkDelete = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lnkReport
            // 
            this.lnkReport.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkReport.AutoEllipsis = true;
            this.lnkReport.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkReport.LinkColor = System.Drawing.Color.Indigo;
            this.lnkReport.Location = new System.Drawing.Point(0, 1);
            this.lnkReport.Name = "lnkReport";
            this.lnkReport.Size = new System.Drawing.Size(500, 17);
            this.lnkReport.TabIndex = 0;
            this.lnkReport.TabStop = true;
            this.lnkReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReport_LinkClicked);
            // 
            // lnkDelete
            // 
            this.lnkDelete.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkDelete.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkDelete.LinkColor = System.Drawing.Color.Gray;
            this.lnkDelete.Location = new System.Drawing.Point(515, 1);
            this.lnkDelete.Name = "lnkDelete";
            this.lnkDelete.Size = new System.Drawing.Size(50, 17);
            this.lnkDelete.TabIndex = 1;
            this.lnkDelete.TabStop = true;
            this.lnkDelete.Text = "Delete";
            this.lnkDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDelete_LinkClicked);
            // 
            // FavoriteReportControlView
            // 
            this.Controls.Add(this.lnkReport);
            this.Controls.Add(this.lnkDelete);
            this.Name = "FavoriteReportControlView";
            this.Size = new System.Drawing.Size(570, 19);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.LinkLabel lnkReport;
        private System.Windows.Forms.LinkLabel lnkDelete;
    }
}
