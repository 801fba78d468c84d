using System.Drawing;
using System.Windows.Forms;

namespace MoneyControlDesktop.Reports
{
    partial class ReportScreen
    {
        private void InitializeComponent()
        {
            this.dgvReport = new DataGridView();
            this.picGraph = new PictureBox();
            this.pnlFill = new Panel();
            this.lblHeader = new Label();
            this.pnlTop = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.pnlFill.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AllowUserToResizeRows = false;
            this.dgvReport.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            this.dgvReport.BackgroundColor = SystemColors.Window;
            this.dgvReport.BorderStyle = BorderStyle.None;
            this.dgvReport.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvReport.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.dgvReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Dock = DockStyle.Fill;
            this.dgvReport.GridColor = SystemColors.InactiveBorder;
            this.dgvReport.MultiSelect = false;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvReport_ColumnHeaderMouseClick);
            this.dgvReport.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvReport_CellFormatting);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            this.dgvReport.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvReport_DataBindingComplete);
            this.dgvReport.ColumnAdded += new DataGridViewColumnEventHandler(this.dgvReport_ColumnAdded);
            // 
            // picGraph
            // 
            this.picGraph.BackColor = Color.White;
            this.picGraph.Dock = DockStyle.Top;
            this.picGraph.Name = "picGraph";
            this.picGraph.Size = new Size(829, 220);
            this.picGraph.SizeMode = PictureBoxSizeMode.Zoom;
            this.picGraph.Visible = false;
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.dgvReport);
            this.pnlFill.Controls.Add(this.picGraph);
            this.pnlFill.Dock = DockStyle.Fill;
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Padding = new Padding(1);
            this.pnlFill.Paint += new PaintEventHandler(this.pnlFill_Paint);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblHeader.Location = new Point(8, 7);
            this.lblHeader.Name = "lblHeader";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblHeader);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(831, 34);
            // 
            // ReportScreen
            // 
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.pnlTop);
            this.Name = "ReportScreen";
            this.Size = new Size(831, 536);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.pnlFill.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        private DataGridView dgvReport;
        private PictureBox picGraph;
        private Panel pnlFill;
        private Label lblHeader;
        private Panel pnlTop;
    }
}
