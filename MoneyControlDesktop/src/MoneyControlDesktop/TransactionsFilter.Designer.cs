namespace MoneyControlDesktop
{
    using System.Windows.Forms;

    partial class TransactionsFilter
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTransactionsFilterList = new Panel();
            this.pnlTranFilterFill = new Panel();
            this.pnlFilterHeader = new Panel();
            this.cmdSearch = new Button();
            this.dtpEndDate = new DateTimePicker();
            this.label3 = new Label();
            this.dtpStartDate = new DateTimePicker();
            this.label2 = new Label();
            this.cbDateRanges = new ComboBox();
            this.label1 = new Label();
            this.ucTransactionList = new MoneyControlDesktop.Accounts.TransactionList();
            this.pnlTransactionsFilterList.SuspendLayout();
            this.pnlTranFilterFill.SuspendLayout();
            this.pnlFilterHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTransactionsFilterList
            // 
            this.pnlTransactionsFilterList.BackColor = System.Drawing.Color.Transparent;
            this.pnlTransactionsFilterList.Controls.Add(this.pnlTranFilterFill);
            this.pnlTransactionsFilterList.Controls.Add(this.pnlFilterHeader);
            this.pnlTransactionsFilterList.Dock = DockStyle.Fill;
            this.pnlTransactionsFilterList.Location = new System.Drawing.Point(0, 0);
            this.pnlTransactionsFilterList.Name = "pnlTransactionsFilterList";
            this.pnlTransactionsFilterList.Size = new System.Drawing.Size(739, 465);
            this.pnlTransactionsFilterList.TabIndex = 5;
            // 
            // pnlTranFilterFill
            // 
            this.pnlTranFilterFill.Controls.Add(this.ucTransactionList);
            this.pnlTranFilterFill.Dock = DockStyle.Fill;
            this.pnlTranFilterFill.Location = new System.Drawing.Point(0, 39);
            this.pnlTranFilterFill.Name = "pnlTranFilterFill";
            this.pnlTranFilterFill.Size = new System.Drawing.Size(739, 426);
            this.pnlTranFilterFill.TabIndex = 2;
            // 
            // pnlFilterHeader
            // 
            this.pnlFilterHeader.BackColor = System.Drawing.Color.Transparent;
            this.pnlFilterHeader.Controls.Add(this.cmdSearch);
            this.pnlFilterHeader.Controls.Add(this.dtpEndDate);
            this.pnlFilterHeader.Controls.Add(this.label3);
            this.pnlFilterHeader.Controls.Add(this.dtpStartDate);
            this.pnlFilterHeader.Controls.Add(this.label2);
            this.pnlFilterHeader.Controls.Add(this.cbDateRanges);
            this.pnlFilterHeader.Controls.Add(this.label1);
            this.pnlFilterHeader.Dock = DockStyle.Top;
            this.pnlFilterHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilterHeader.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlFilterHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlFilterHeader.Margin = new Padding(20);
            this.pnlFilterHeader.Name = "pnlFilterHeader";
            this.pnlFilterHeader.Size = new System.Drawing.Size(739, 39);
            this.pnlFilterHeader.TabIndex = 0;
            // 
            // cmdSearch
            // 
            this.cmdSearch.BackColor = System.Drawing.Color.Crimson;
            this.cmdSearch.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSearch.Location = new System.Drawing.Point(627, 8);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(75, 23);
            this.cmdSearch.TabIndex = 6;
            this.cmdSearch.Text = "Search";
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEndDate.Format = DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(511, 9);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(94, 20);
            this.dtpEndDate.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(482, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "To";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStartDate.Format = DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(374, 9);
            this.dtpStartDate.Margin = new Padding(0);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(96, 20);
            this.dtpStartDate.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(280, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Or Range From";
            // 
            // cbDateRanges
            // 
            this.cbDateRanges.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDateRanges.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDateRanges.FormattingEnabled = true;
            this.cbDateRanges.Location = new System.Drawing.Point(156, 9);
            this.cbDateRanges.Name = "cbDateRanges";
            this.cbDateRanges.Size = new System.Drawing.Size(121, 21);
            this.cbDateRanges.TabIndex = 1;
            this.cbDateRanges.SelectedIndexChanged += new System.EventHandler(this.cbDateRanges_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(17, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "View Transactions For";
            // 
            // ucTransactionList
            // 
            this.ucTransactionList.DataSetModel = null;
            this.ucTransactionList.Dock = DockStyle.Fill;
            this.ucTransactionList.Location = new System.Drawing.Point(0, 0);
            this.ucTransactionList.Model = null;
            this.ucTransactionList.Name = "ucTransactionList";
            this.ucTransactionList.Size = new System.Drawing.Size(739, 426);
            this.ucTransactionList.TabIndex = 0;
            // 
            // TransactionsFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlTransactionsFilterList);
            this.Name = "TransactionsFilter";
            this.Size = new System.Drawing.Size(739, 465);
            this.pnlTransactionsFilterList.ResumeLayout(false);
            this.pnlTranFilterFill.ResumeLayout(false);
            this.pnlFilterHeader.ResumeLayout(false);
            this.pnlFilterHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel pnlTransactionsFilterList;
        private Panel pnlTranFilterFill;
        private Panel pnlFilterHeader;
        private Button cmdSearch;
        private DateTimePicker dtpEndDate;
        private Label label3;
        private DateTimePicker dtpStartDate;
        private Label label2;
        private ComboBox cbDateRanges;
        private Label label1;
        private MoneyControlDesktop.Accounts.TransactionList ucTransactionList;
    }
}
