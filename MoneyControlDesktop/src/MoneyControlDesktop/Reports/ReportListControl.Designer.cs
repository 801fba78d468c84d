namespace MoneyControlDesktop.Reports
{
    partial class ReportListControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportListControl));
            this.lnkViewByPayeesOverYears = new System.Windows.Forms.LinkLabel();
            this.lnkViewByPayeeOverMonths = new System.Windows.Forms.LinkLabel();
            this.lnkViewByPayees = new System.Windows.Forms.LinkLabel();
            this.lnkViewByCategoryOverYears = new System.Windows.Forms.LinkLabel();
            this.lnkViewByCategoryOverMonths = new System.Windows.Forms.LinkLabel();
            this.lnkViewByBudget = new System.Windows.Forms.LinkLabel();
            this.lnkViewByTransactions = new System.Windows.Forms.LinkLabel();
            this.lnkViewByMonth = new System.Windows.Forms.LinkLabel();
            this.lnkViewByCategory = new System.Windows.Forms.LinkLabel();
            this.pnlAvailableReports = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAvailableReports = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlFavoriteReports = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flpFavoriteReports = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNoFavoriteReports = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.mainFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlAvailableReports.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlFavoriteReports.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flpFavoriteReports.SuspendLayout();
            this.panel3.SuspendLayout();
            this.mainFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lnkViewByPayeesOverYears
            // 
            this.lnkViewByPayeesOverYears.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkViewByPayeesOverYears.AutoSize = true;
            this.lnkViewByPayeesOverYears.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkViewByPayeesOverYears.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkViewByPayeesOverYears.LinkColor = System.Drawing.Color.Indigo;
            this.lnkViewByPayeesOverYears.Location = new System.Drawing.Point(20, 153);
            this.lnkViewByPayeesOverYears.Name = "lnkViewByPayeesOverYears";
            this.lnkViewByPayeesOverYears.Size = new System.Drawing.Size(139, 13);
            this.lnkViewByPayeesOverYears.TabIndex = 9;
            this.lnkViewByPayeesOverYears.TabStop = true;
            this.lnkViewByPayeesOverYears.Text = "View By Payees Over Years";
            this.lnkViewByPayeesOverYears.MouseLeave += new System.EventHandler(this.lnkReport_MouseLeave);
            this.lnkViewByPayeesOverYears.Click += new System.EventHandler(this.lnkViewByPayeesOverYears_Click);
            this.lnkViewByPayeesOverYears.MouseEnter += new System.EventHandler(this.lnkReport_MouseEnter);
            // 
            // lnkViewByPayeeOverMonths
            // 
            this.lnkViewByPayeeOverMonths.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkViewByPayeeOverMonths.AutoSize = true;
            this.lnkViewByPayeeOverMonths.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkViewByPayeeOverMonths.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkViewByPayeeOverMonths.LinkColor = System.Drawing.Color.Indigo;
            this.lnkViewByPayeeOverMonths.Location = new System.Drawing.Point(19, 128);
            this.lnkViewByPayeeOverMonths.Name = "lnkViewByPayeeOverMonths";
            this.lnkViewByPayeeOverMonths.Size = new System.Drawing.Size(147, 13);
            this.lnkViewByPayeeOverMonths.TabIndex = 8;
            this.lnkViewByPayeeOverMonths.TabStop = true;
            this.lnkViewByPayeeOverMonths.Text = "View By Payees Over Months";
            this.lnkViewByPayeeOverMonths.MouseLeave += new System.EventHandler(this.lnkReport_MouseLeave);
            this.lnkViewByPayeeOverMonths.Click += new System.EventHandler(this.lnkViewByPayeeOverMonths_Click);
            this.lnkViewByPayeeOverMonths.MouseEnter += new System.EventHandler(this.lnkReport_MouseEnter);
            // 
            // lnkViewByPayees
            // 
            this.lnkViewByPayees.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkViewByPayees.AutoSize = true;
            this.lnkViewByPayees.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkViewByPayees.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkViewByPayees.LinkColor = System.Drawing.Color.Indigo;
            this.lnkViewByPayees.Location = new System.Drawing.Point(20, 103);
            this.lnkViewByPayees.Name = "lnkViewByPayees";
            this.lnkViewByPayees.Size = new System.Drawing.Size(83, 13);
            this.lnkViewByPayees.TabIndex = 7;
            this.lnkViewByPayees.TabStop = true;
            this.lnkViewByPayees.Text = "View By Payees";
            this.lnkViewByPayees.MouseLeave += new System.EventHandler(this.lnkReport_MouseLeave);
            this.lnkViewByPayees.Click += new System.EventHandler(this.lnkViewByPayees_Click);
            this.lnkViewByPayees.MouseEnter += new System.EventHandler(this.lnkReport_MouseEnter);
            // 
            // lnkViewByCategoryOverYears
            // 
            this.lnkViewByCategoryOverYears.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkViewByCategoryOverYears.AutoSize = true;
            this.lnkViewByCategoryOverYears.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkViewByCategoryOverYears.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkViewByCategoryOverYears.LinkColor = System.Drawing.Color.Indigo;
            this.lnkViewByCategoryOverYears.Location = new System.Drawing.Point(19, 68);
            this.lnkViewByCategoryOverYears.Name = "lnkViewByCategoryOverYears";
            this.lnkViewByCategoryOverYears.Size = new System.Drawing.Size(152, 13);
            this.lnkViewByCategoryOverYears.TabIndex = 6;
            this.lnkViewByCategoryOverYears.TabStop = true;
            this.lnkViewByCategoryOverYears.Text = "View By Categories over Years";
            this.lnkViewByCategoryOverYears.MouseLeave += new System.EventHandler(this.lnkReport_MouseLeave);
            this.lnkViewByCategoryOverYears.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkViewByCategoryOverYears_LinkClicked);
            this.lnkViewByCategoryOverYears.MouseEnter += new System.EventHandler(this.lnkReport_MouseEnter);
            // 
            // lnkViewByCategoryOverMonths
            // 
            this.lnkViewByCategoryOverMonths.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkViewByCategoryOverMonths.AutoSize = true;
            this.lnkViewByCategoryOverMonths.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkViewByCategoryOverMonths.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkViewByCategoryOverMonths.LinkColor = System.Drawing.Color.Indigo;
            this.lnkViewByCategoryOverMonths.Location = new System.Drawing.Point(19, 43);
            this.lnkViewByCategoryOverMonths.Name = "lnkViewByCategoryOverMonths";
            this.lnkViewByCategoryOverMonths.Size = new System.Drawing.Size(160, 13);
            this.lnkViewByCategoryOverMonths.TabIndex = 5;
            this.lnkViewByCategoryOverMonths.TabStop = true;
            this.lnkViewByCategoryOverMonths.Text = "View By Categories over Months";
            this.lnkViewByCategoryOverMonths.MouseLeave += new System.EventHandler(this.lnkReport_MouseLeave);
            this.lnkViewByCategoryOverMonths.Click += new System.EventHandler(this.lnkViewByCategoryOverMonths_Click);
            this.lnkViewByCategoryOverMonths.MouseEnter += new System.EventHandler(this.lnkReport_MouseEnter);
            // 
            // lnkViewByBudget
            // 
            this.lnkViewByBudget.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkViewByBudget.AutoSize = true;
            this.lnkViewByBudget.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkViewByBudget.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkViewByBudget.LinkColor = System.Drawing.Color.Indigo;
            this.lnkViewByBudget.Location = new System.Drawing.Point(19, 258);
            this.lnkViewByBudget.Name = "lnkViewByBudget";
            this.lnkViewByBudget.Size = new System.Drawing.Size(82, 13);
            this.lnkViewByBudget.TabIndex = 4;
            this.lnkViewByBudget.TabStop = true;
            this.lnkViewByBudget.Text = "View By Budget";
            this.lnkViewByBudget.MouseLeave += new System.EventHandler(this.lnkReport_MouseLeave);
            this.lnkViewByBudget.Click += new System.EventHandler(this.cmdReportByBudget_Click);
            this.lnkViewByBudget.MouseEnter += new System.EventHandler(this.lnkReport_MouseEnter);
            // 
            // lnkViewByTransactions
            // 
            this.lnkViewByTransactions.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkViewByTransactions.AutoSize = true;
            this.lnkViewByTransactions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkViewByTransactions.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkViewByTransactions.LinkColor = System.Drawing.Color.Indigo;
            this.lnkViewByTransactions.Location = new System.Drawing.Point(19, 223);
            this.lnkViewByTransactions.Name = "lnkViewByTransactions";
            this.lnkViewByTransactions.Size = new System.Drawing.Size(94, 13);
            this.lnkViewByTransactions.TabIndex = 3;
            this.lnkViewByTransactions.TabStop = true;
            this.lnkViewByTransactions.Text = "View Transactions";
            this.lnkViewByTransactions.MouseLeave += new System.EventHandler(this.lnkReport_MouseLeave);
            this.lnkViewByTransactions.Click += new System.EventHandler(this.cmdReportByTransactions_Click);
            this.lnkViewByTransactions.MouseEnter += new System.EventHandler(this.lnkReport_MouseEnter);
            // 
            // lnkViewByMonth
            // 
            this.lnkViewByMonth.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkViewByMonth.AutoSize = true;
            this.lnkViewByMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkViewByMonth.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkViewByMonth.LinkColor = System.Drawing.Color.Indigo;
            this.lnkViewByMonth.Location = new System.Drawing.Point(20, 188);
            this.lnkViewByMonth.Name = "lnkViewByMonth";
            this.lnkViewByMonth.Size = new System.Drawing.Size(83, 13);
            this.lnkViewByMonth.TabIndex = 2;
            this.lnkViewByMonth.TabStop = true;
            this.lnkViewByMonth.Text = "View By Months";
            this.lnkViewByMonth.MouseLeave += new System.EventHandler(this.lnkReport_MouseLeave);
            this.lnkViewByMonth.Click += new System.EventHandler(this.cmdReportByMonth_Click);
            this.lnkViewByMonth.MouseEnter += new System.EventHandler(this.lnkReport_MouseEnter);
            // 
            // lnkViewByCategory
            // 
            this.lnkViewByCategory.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkViewByCategory.AutoSize = true;
            this.lnkViewByCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkViewByCategory.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkViewByCategory.LinkColor = System.Drawing.Color.Indigo;
            this.lnkViewByCategory.Location = new System.Drawing.Point(19, 18);
            this.lnkViewByCategory.Name = "lnkViewByCategory";
            this.lnkViewByCategory.Size = new System.Drawing.Size(98, 13);
            this.lnkViewByCategory.TabIndex = 0;
            this.lnkViewByCategory.TabStop = true;
            this.lnkViewByCategory.Text = "View By Categories";
            this.lnkViewByCategory.MouseLeave += new System.EventHandler(this.lnkReport_MouseLeave);
            this.lnkViewByCategory.Click += new System.EventHandler(this.cmdReportByCategory_Click);
            this.lnkViewByCategory.MouseEnter += new System.EventHandler(this.lnkReport_MouseEnter);
            // 
            // pnlAvailableReports
            // 
            this.pnlAvailableReports.Controls.Add(this.panel1);
            this.pnlAvailableReports.Controls.Add(this.panel4);
            this.pnlAvailableReports.Location = new System.Drawing.Point(23, 89);
            this.pnlAvailableReports.Name = "pnlAvailableReports";
            this.pnlAvailableReports.Size = new System.Drawing.Size(600, 325);
            this.pnlAvailableReports.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.lblAvailableReports);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 24);
            this.panel1.TabIndex = 10;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBorder_Paint);
            // 
            // lblAvailableReports
            // 
            this.lblAvailableReports.AutoSize = true;
            this.lblAvailableReports.BackColor = System.Drawing.Color.Transparent;
            this.lblAvailableReports.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailableReports.Location = new System.Drawing.Point(20, 5);
            this.lblAvailableReports.Name = "lblAvailableReports";
            this.lblAvailableReports.Size = new System.Drawing.Size(123, 14);
            this.lblAvailableReports.TabIndex = 2;
            this.lblAvailableReports.Text = "Available Reports";
            this.lblAvailableReports.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lnkViewByPayeesOverYears);
            this.panel4.Controls.Add(this.lnkViewByCategory);
            this.panel4.Controls.Add(this.lnkViewByCategoryOverMonths);
            this.panel4.Controls.Add(this.lnkViewByPayeeOverMonths);
            this.panel4.Controls.Add(this.lnkViewByBudget);
            this.panel4.Controls.Add(this.lnkViewByMonth);
            this.panel4.Controls.Add(this.lnkViewByCategoryOverYears);
            this.panel4.Controls.Add(this.lnkViewByPayees);
            this.panel4.Controls.Add(this.lnkViewByTransactions);
            this.panel4.Location = new System.Drawing.Point(0, 25);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(600, 297);
            this.panel4.TabIndex = 11;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBorder_Paint);
            // 
            // pnlFavoriteReports
            // 
            this.pnlFavoriteReports.Controls.Add(this.panel2);
            this.pnlFavoriteReports.Controls.Add(this.panel3);
            this.pnlFavoriteReports.Location = new System.Drawing.Point(23, 23);
            this.pnlFavoriteReports.Name = "pnlFavoriteReports";
            this.pnlFavoriteReports.Size = new System.Drawing.Size(600, 60);
            this.pnlFavoriteReports.TabIndex = 12;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.flpFavoriteReports);
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(600, 36);
            this.panel2.TabIndex = 11;
            // 
            // flpFavoriteReports
            // 
            this.flpFavoriteReports.Controls.Add(this.lblNoFavoriteReports);
            this.flpFavoriteReports.Location = new System.Drawing.Point(0, 0);
            this.flpFavoriteReports.Name = "flpFavoriteReports";
            this.flpFavoriteReports.Padding = new System.Windows.Forms.Padding(10);
            this.flpFavoriteReports.Size = new System.Drawing.Size(600, 34);
            this.flpFavoriteReports.TabIndex = 0;
            this.flpFavoriteReports.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBorder_Paint);
            // 
            // lblNoFavoriteReports
            // 
            this.lblNoFavoriteReports.AutoSize = true;
            this.lblNoFavoriteReports.Location = new System.Drawing.Point(13, 10);
            this.lblNoFavoriteReports.Name = "lblNoFavoriteReports";
            this.lblNoFavoriteReports.Size = new System.Drawing.Size(525, 13);
            this.lblNoFavoriteReports.TabIndex = 0;
            this.lblNoFavoriteReports.Text = "No favorite reports saved. View an available report and use Reports menu or toolbar to save report as favorite.";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(600, 24);
            this.panel3.TabIndex = 10;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBorder_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "Favorite Reports";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mainFlowLayoutPanel
            // 
            this.mainFlowLayoutPanel.Controls.Add(this.pnlFavoriteReports);
            this.mainFlowLayoutPanel.Controls.Add(this.pnlAvailableReports);
            this.mainFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainFlowLayoutPanel.Name = "mainFlowLayoutPanel";
            this.mainFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(20);
            this.mainFlowLayoutPanel.Size = new System.Drawing.Size(758, 707);
            this.mainFlowLayoutPanel.TabIndex = 13;
            this.mainFlowLayoutPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.mainFlowLayoutPanel_Paint);
            // 
            // ReportListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.mainFlowLayoutPanel);
            this.Name = "ReportListControl";
            this.Size = new System.Drawing.Size(758, 707);
            this.pnlAvailableReports.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlFavoriteReports.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.flpFavoriteReports.ResumeLayout(false);
            this.flpFavoriteReports.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.mainFlowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.LinkLabel lnkViewByCategory;
        private System.Windows.Forms.LinkLabel lnkViewByBudget;
        private System.Windows.Forms.LinkLabel lnkViewByTransactions;
        private System.Windows.Forms.LinkLabel lnkViewByMonth;
        private System.Windows.Forms.LinkLabel lnkViewByCategoryOverMonths;
        private System.Windows.Forms.LinkLabel lnkViewByCategoryOverYears;
        private System.Windows.Forms.LinkLabel lnkViewByPayees;
        private System.Windows.Forms.LinkLabel lnkViewByPayeeOverMonths;
        private System.Windows.Forms.LinkLabel lnkViewByPayeesOverYears;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblAvailableReports;
        private System.Windows.Forms.Panel pnlAvailableReports;
        private System.Windows.Forms.Panel pnlFavoriteReports;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel mainFlowLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel flpFavoriteReports;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblNoFavoriteReports;
    }
}
