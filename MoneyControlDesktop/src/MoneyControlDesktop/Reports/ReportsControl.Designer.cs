namespace MoneyControlDesktop.Reports
{
    partial class ReportsControl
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlReportsMain = new System.Windows.Forms.Panel();
            this.pnlReportsFill = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlReportsLeft = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbDateRanges = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cblPayees = new System.Windows.Forms.CheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cblCategories = new System.Windows.Forms.CheckedListBox();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.cmdNone = new System.Windows.Forms.Button();
            this.cmdAll = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cblAccounts = new System.Windows.Forms.CheckedListBox();
            this.cmdReportsList = new System.Windows.Forms.Button();
            this.pnlReportsMain.SuspendLayout();
            this.pnlReportsFill.SuspendLayout();
            this.pnlReportsLeft.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlReportsMain
            // 
            this.pnlReportsMain.AutoSize = true;
            this.pnlReportsMain.Controls.Add(this.pnlReportsFill);
            this.pnlReportsMain.Controls.Add(this.pnlReportsLeft);
            this.pnlReportsMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportsMain.Location = new System.Drawing.Point(0, 0);
            this.pnlReportsMain.Name = "pnlReportsMain";
            this.pnlReportsMain.Size = new System.Drawing.Size(704, 613);
            this.pnlReportsMain.TabIndex = 0;
            // 
            // pnlReportsFill
            // 
            this.pnlReportsFill.AutoSize = true;
            this.pnlReportsFill.BackColor = System.Drawing.Color.Transparent;
            this.pnlReportsFill.Controls.Add(this.splitter1);
            this.pnlReportsFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReportsFill.Location = new System.Drawing.Point(178, 0);
            this.pnlReportsFill.Name = "pnlReportsFill";
            this.pnlReportsFill.Padding = new System.Windows.Forms.Padding(10);
            this.pnlReportsFill.Size = new System.Drawing.Size(526, 613);
            this.pnlReportsFill.TabIndex = 1;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(10, 10);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 593);
            this.splitter1.TabIndex = 0;
            this.splitter1.TabStop = false;
            // 
            // pnlReportsLeft
            // 
            this.pnlReportsLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlReportsLeft.Controls.Add(this.cmdRefresh);
            this.pnlReportsLeft.Controls.Add(this.cmdNone);
            this.pnlReportsLeft.Controls.Add(this.cmdAll);
            this.pnlReportsLeft.Controls.Add(this.cmdReportsList);
            this.pnlReportsLeft.Controls.Add(this.panel2);
            this.pnlReportsLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReportsLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlReportsLeft.Name = "pnlReportsLeft";
            this.pnlReportsLeft.Size = new System.Drawing.Size(178, 613);
            this.pnlReportsLeft.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dtpToDate);
            this.groupBox4.Controls.Add(this.dtpFromDate);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.cbDateRanges);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox4.Location = new System.Drawing.Point(0, 58);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(160, 116);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Date Range";
            // 
            // dtpToDate
            // 
            this.dtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(54, 88);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(96, 20);
            this.dtpToDate.TabIndex = 5;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(54, 62);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(96, 20);
            this.dtpFromDate.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "To :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "From :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(68, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Or";
            // 
            // cbDateRanges
            // 
            this.cbDateRanges.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDateRanges.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDateRanges.FormattingEnabled = true;
            this.cbDateRanges.Location = new System.Drawing.Point(10, 19);
            this.cbDateRanges.Name = "cbDateRanges";
            this.cbDateRanges.Size = new System.Drawing.Size(145, 21);
            this.cbDateRanges.TabIndex = 0;
            this.cbDateRanges.SelectedIndexChanged += new System.EventHandler(this.cbDateRanges_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cblPayees);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox3.Location = new System.Drawing.Point(0, 443);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(157, 131);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Payees";
            // 
            // cblPayees
            // 
            this.cblPayees.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cblPayees.CheckOnClick = true;
            this.cblPayees.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cblPayees.FormattingEnabled = true;
            this.cblPayees.Location = new System.Drawing.Point(4, 16);
            this.cblPayees.Name = "cblPayees";
            this.cblPayees.Size = new System.Drawing.Size(150, 107);
            this.cblPayees.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cblCategories);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(2, 287);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(158, 149);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Categories";
            // 
            // cblCategories
            // 
            this.cblCategories.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cblCategories.CheckOnClick = true;
            this.cblCategories.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cblCategories.FormattingEnabled = true;
            this.cblCategories.Location = new System.Drawing.Point(4, 19);
            this.cblCategories.Name = "cblCategories";
            this.cblCategories.Size = new System.Drawing.Size(150, 122);
            this.cblCategories.TabIndex = 0;
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.BackColor = System.Drawing.Color.Crimson;
            this.cmdRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRefresh.ForeColor = System.Drawing.SystemColors.Window;
            this.cmdRefresh.Location = new System.Drawing.Point(105, 68);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(61, 23);
            this.cmdRefresh.TabIndex = 7;
            this.cmdRefresh.Text = "Refresh";
            this.cmdRefresh.UseVisualStyleBackColor = false;
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmdNone
            // 
            this.cmdNone.BackColor = System.Drawing.Color.Crimson;
            this.cmdNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNone.ForeColor = System.Drawing.SystemColors.Window;
            this.cmdNone.Location = new System.Drawing.Point(56, 68);
            this.cmdNone.Name = "cmdNone";
            this.cmdNone.Size = new System.Drawing.Size(47, 23);
            this.cmdNone.TabIndex = 6;
            this.cmdNone.Text = "None";
            this.cmdNone.UseVisualStyleBackColor = false;
            this.cmdNone.Click += new System.EventHandler(this.cmdNone_Click);
            // 
            // cmdAll
            // 
            this.cmdAll.BackColor = System.Drawing.Color.Crimson;
            this.cmdAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAll.ForeColor = System.Drawing.SystemColors.Window;
            this.cmdAll.Location = new System.Drawing.Point(10, 68);
            this.cmdAll.Name = "cmdAll";
            this.cmdAll.Size = new System.Drawing.Size(44, 23);
            this.cmdAll.TabIndex = 5;
            this.cmdAll.Text = "All";
            this.cmdAll.UseVisualStyleBackColor = false;
            this.cmdAll.Click += new System.EventHandler(this.cmdAll_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Snow;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Location = new System.Drawing.Point(8, 39);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(160, 585);
            this.panel2.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(58, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filter By";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cblAccounts);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(1, 176);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(159, 105);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Accounts";
            // 
            // cblAccounts
            // 
            this.cblAccounts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cblAccounts.CheckOnClick = true;
            this.cblAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cblAccounts.FormattingEnabled = true;
            this.cblAccounts.Location = new System.Drawing.Point(4, 19);
            this.cblAccounts.Name = "cblAccounts";
            this.cblAccounts.Size = new System.Drawing.Size(150, 77);
            this.cblAccounts.TabIndex = 0;
            // 
            // cmdReportsList
            // 
            this.cmdReportsList.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdReportsList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdReportsList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdReportsList.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdReportsList.Location = new System.Drawing.Point(8, 9);
            this.cmdReportsList.Name = "cmdReportsList";
            this.cmdReportsList.Size = new System.Drawing.Size(160, 22);
            this.cmdReportsList.TabIndex = 1;
            this.cmdReportsList.Text = "Reports List";
            this.cmdReportsList.UseVisualStyleBackColor = false;
            this.cmdReportsList.Click += new System.EventHandler(this.cmdReportsList_Click);
            // 
            // ReportsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlReportsMain);
            this.Name = "ReportsControl";
            this.Size = new System.Drawing.Size(704, 613);
            this.pnlReportsMain.ResumeLayout(false);
            this.pnlReportsMain.PerformLayout();
            this.pnlReportsFill.ResumeLayout(false);
            this.pnlReportsLeft.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlReportsMain;
        private System.Windows.Forms.Panel pnlReportsFill;
        private System.Windows.Forms.Panel pnlReportsLeft;
        private System.Windows.Forms.Button cmdReportsList;
        private System.Windows.Forms.Button cmdRefresh;
        private System.Windows.Forms.Button cmdNone;
        private System.Windows.Forms.Button cmdAll;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckedListBox cblAccounts;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckedListBox cblCategories;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckedListBox cblPayees;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbDateRanges;
    }
}
