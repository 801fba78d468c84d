namespace MoneyControlDesktop.Reports
{
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class ReportByPayeeOverYear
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
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dgvReport = new DataGridView();
            this.Dummy = new DataGridViewTextBoxColumn();
            this.pnlFill = new Panel();
            this.lblHeader = new Label();
            this.pnlTop = new Panel();
            this.pnlMain = new Panel();
            ((ISupportInitialize)(this.dgvReport)).BeginInit();
            this.pnlFill.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReport.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvReport.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Columns.AddRange(new DataGridViewColumn[] {
            this.Dummy});
            this.dgvReport.Dock = DockStyle.Fill;
            this.dgvReport.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvReport.Location = new System.Drawing.Point(1, 1);
            this.dgvReport.MultiSelect = false;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(829, 500);
            this.dgvReport.TabIndex = 2;
            this.dgvReport.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvReport_ColumnHeaderMouseClick);
            this.dgvReport.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvReport_CellFormatting);
            this.dgvReport.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvReport_RowsAdded);
            this.dgvReport.ColumnAdded += new DataGridViewColumnEventHandler(this.dgvReport_ColumnAdded);
            // 
            // Dummy
            // 
            this.Dummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Dummy.HeaderText = string.Empty;
            this.Dummy.Name = "Dummy";
            this.Dummy.ReadOnly = true;
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.dgvReport);
            this.pnlFill.Dock = DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(0, 34);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Padding = new Padding(1);
            this.pnlFill.Size = new System.Drawing.Size(831, 502);
            this.pnlFill.TabIndex = 4;
            this.pnlFill.Paint += new PaintEventHandler(this.pnlFill_Paint);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblHeader.Location = new System.Drawing.Point(309, 7);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(178, 17);
            this.lblHeader.TabIndex = 2;
            this.lblHeader.Text = "Payee Report over Years";
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.Controls.Add(this.lblHeader);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(831, 34);
            this.pnlTop.TabIndex = 3;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlFill);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(831, 536);
            this.pnlMain.TabIndex = 3;
            // 
            // ReportByPayeeOverYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "ReportByPayeeOverYear";
            this.Size = new System.Drawing.Size(831, 536);
            ((ISupportInitialize)(this.dgvReport)).EndInit();
            this.pnlFill.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DataGridView dgvReport;
        private DataGridViewTextBoxColumn Dummy;
        private Panel pnlFill;
        private Label lblHeader;
        private Panel pnlTop;
        private Panel pnlMain;
    }
}
