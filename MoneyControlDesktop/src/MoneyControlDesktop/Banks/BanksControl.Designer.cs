namespace MoneyControlDesktop
{
    partial class BanksControl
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.cmdDeleteBank = new System.Windows.Forms.Button();
            this.cmdEditBank = new System.Windows.Forms.Button();
            this.cmdAddBank = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlFill = new System.Windows.Forms.Panel();
            this.pnlFillInner = new System.Windows.Forms.Panel();
            this.pnlFillInnerFill = new System.Windows.Forms.Panel();
            this.pnlFillFill = new System.Windows.Forms.Panel();
            this.dgvBanks = new CustomDataGridViewControl();
            this.BankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Abbreviation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WebSite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dummy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlLeft.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlFill.SuspendLayout();
            this.pnlFillInner.SuspendLayout();
            this.pnlFillInnerFill.SuspendLayout();
            this.pnlFillFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBanks)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Controls.Add(this.cmdDeleteBank);
            this.pnlLeft.Controls.Add(this.cmdEditBank);
            this.pnlLeft.Controls.Add(this.cmdAddBank);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(178, 571);
            this.pnlLeft.TabIndex = 0;
            // 
            // cmdDeleteBank
            // 
            this.cmdDeleteBank.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDeleteBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDeleteBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDeleteBank.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDeleteBank.Location = new System.Drawing.Point(9, 68);
            this.cmdDeleteBank.Name = "cmdDeleteBank";
            this.cmdDeleteBank.Size = new System.Drawing.Size(154, 23);
            this.cmdDeleteBank.TabIndex = 3;
            this.cmdDeleteBank.Text = "&Remove Bank";
            this.cmdDeleteBank.UseVisualStyleBackColor = false;
            this.cmdDeleteBank.Click += new System.EventHandler(this.cmdDeleteBank_Click);
            // 
            // cmdEditBank
            // 
            this.cmdEditBank.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdEditBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEditBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEditBank.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.cmdEditBank.Location = new System.Drawing.Point(9, 39);
            this.cmdEditBank.Name = "cmdEditBank";
            this.cmdEditBank.Size = new System.Drawing.Size(154, 23);
            this.cmdEditBank.TabIndex = 2;
            this.cmdEditBank.Text = "&Edit Bank";
            this.cmdEditBank.UseVisualStyleBackColor = false;
            this.cmdEditBank.Click += new System.EventHandler(this.cmdEditBank_Click);
            // 
            // cmdAddBank
            // 
            this.cmdAddBank.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdAddBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAddBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAddBank.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.cmdAddBank.Location = new System.Drawing.Point(9, 10);
            this.cmdAddBank.Name = "cmdAddBank";
            this.cmdAddBank.Size = new System.Drawing.Size(154, 23);
            this.cmdAddBank.TabIndex = 1;
            this.cmdAddBank.Text = "&New Bank";
            this.cmdAddBank.UseVisualStyleBackColor = false;
            this.cmdAddBank.Click += new System.EventHandler(this.cmdAddBank_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.AutoSize = true;
            this.pnlMain.Controls.Add(this.pnlFill);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(910, 571);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlFill
            // 
            this.pnlFill.AutoSize = true;
            this.pnlFill.BackColor = System.Drawing.Color.Transparent;
            this.pnlFill.Controls.Add(this.pnlFillInner);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(178, 0);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Padding = new System.Windows.Forms.Padding(10);
            this.pnlFill.Size = new System.Drawing.Size(732, 571);
            this.pnlFill.TabIndex = 1;
            // 
            // pnlFillInner
            // 
            this.pnlFillInner.Controls.Add(this.pnlFillInnerFill);
            this.pnlFillInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFillInner.Location = new System.Drawing.Point(10, 10);
            this.pnlFillInner.Name = "pnlFillInner";
            this.pnlFillInner.Padding = new System.Windows.Forms.Padding(1);
            this.pnlFillInner.Size = new System.Drawing.Size(712, 551);
            this.pnlFillInner.TabIndex = 6;
            // 
            // pnlFillInnerFill
            // 
            this.pnlFillInnerFill.Controls.Add(this.pnlFillFill);
            this.pnlFillInnerFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFillInnerFill.Location = new System.Drawing.Point(1, 1);
            this.pnlFillInnerFill.Name = "pnlFillInnerFill";
            this.pnlFillInnerFill.Size = new System.Drawing.Size(710, 549);
            this.pnlFillInnerFill.TabIndex = 5;
            // 
            // pnlFillFill
            // 
            this.pnlFillFill.Controls.Add(this.dgvBanks);
            this.pnlFillFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFillFill.Location = new System.Drawing.Point(0, 0);
            this.pnlFillFill.Name = "pnlFillFill";
            this.pnlFillFill.Size = new System.Drawing.Size(710, 549);
            this.pnlFillFill.TabIndex = 5;
            // 
            // dgvBanks
            // 
            this.dgvBanks.AllowUserToAddRows = false;
            this.dgvBanks.AllowUserToDeleteRows = false;
            this.dgvBanks.AllowUserToOrderColumns = true;
            this.dgvBanks.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBanks.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBanks.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBanks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBanks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBanks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBanks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BankName,
            this.Abbreviation,
            this.WebSite,
            this.Dummy});
            this.dgvBanks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBanks.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvBanks.Location = new System.Drawing.Point(0, 0);
            this.dgvBanks.MultiSelect = false;
            this.dgvBanks.Name = "dgvBanks";
            this.dgvBanks.ReadOnly = true;
            this.dgvBanks.RowHeadersVisible = false;
            this.dgvBanks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBanks.ShowCellToolTips = false;
            this.dgvBanks.ShowEditingIcon = false;
            this.dgvBanks.Size = new System.Drawing.Size(710, 549);
            this.dgvBanks.TabIndex = 3;
            this.dgvBanks.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBanks_CellDoubleClick);
            this.dgvBanks.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvBanks_ColumnHeaderMouseClick);
            this.dgvBanks.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvBanks_RowsAdded);
            // 
            // BankName
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.NullValue = null;
            this.BankName.DefaultCellStyle = dataGridViewCellStyle3;
            this.BankName.DataPropertyName = "Name";
            this.BankName.HeaderText = "Bank Name";
            this.BankName.Name = "BankName";
            this.BankName.ReadOnly = true;
            this.BankName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.BankName.Width = 200;
            // 
            // Abbreviation
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Abbreviation.DefaultCellStyle = dataGridViewCellStyle4;
            this.Abbreviation.DataPropertyName = "Abbreviation";
            this.Abbreviation.HeaderText = "Abbreviation";
            this.Abbreviation.Name = "Abbreviation";
            this.Abbreviation.ReadOnly = true;
            this.Abbreviation.Width = 150;
            // 
            // WebSite
            // 
            this.WebSite.DataPropertyName = "WebSite";
            this.WebSite.HeaderText = "Web Site";
            this.WebSite.Name = "WebSite";
            this.WebSite.ReadOnly = true;
            // 
            // Dummy
            // 
            this.Dummy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Dummy.HeaderText = "";
            this.Dummy.Name = "Dummy";
            this.Dummy.ReadOnly = true;
            // 
            // BanksControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "BanksControl";
            this.Size = new System.Drawing.Size(910, 571);
            this.pnlLeft.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlFill.ResumeLayout(false);
            this.pnlFillInner.ResumeLayout(false);
            this.pnlFillInnerFill.ResumeLayout(false);
            this.pnlFillFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBanks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Button cmdDeleteBank;
        private System.Windows.Forms.Button cmdEditBank;
        private System.Windows.Forms.Button cmdAddBank;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlFill;
        private System.Windows.Forms.Panel pnlFillInner;
        private System.Windows.Forms.Panel pnlFillInnerFill;
        private System.Windows.Forms.Panel pnlFillFill;
        private CustomDataGridViewControl dgvBanks;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Abbreviation;
        private System.Windows.Forms.DataGridViewTextBoxColumn WebSite;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dummy;
    }
}
