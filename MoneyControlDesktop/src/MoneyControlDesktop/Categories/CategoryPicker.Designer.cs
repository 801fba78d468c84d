namespace MoneyControlDesktop
{
    partial class CategoryPicker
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.ddlSubCategory = new System.Windows.Forms.ComboBox();
            this.ddlParentCategory = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ddlSubCategory);
            this.panel1.Controls.Add(this.ddlParentCategory);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(347, 56);
            this.panel1.TabIndex = 0;
            // 
            // ddlSubCategory
            // 
            this.ddlSubCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlSubCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlSubCategory.FormattingEnabled = true;
            this.ddlSubCategory.Location = new System.Drawing.Point(105, 32);
            this.ddlSubCategory.Name = "ddlSubCategory";
            this.ddlSubCategory.Size = new System.Drawing.Size(225, 21);
            this.ddlSubCategory.TabIndex = 25;
            // 
            // ddlParentCategory
            // 
            this.ddlParentCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlParentCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlParentCategory.FormattingEnabled = true;
            this.ddlParentCategory.Location = new System.Drawing.Point(105, 0);
            this.ddlParentCategory.Name = "ddlParentCategory";
            this.ddlParentCategory.Size = new System.Drawing.Size(225, 21);
            this.ddlParentCategory.TabIndex = 24;
            this.ddlParentCategory.SelectedIndexChanged += new System.EventHandler(this.ddlParentCategory_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(0, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "Sub Category";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Category";
            // 
            // CategoryPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "CategoryPicker";
            this.Size = new System.Drawing.Size(347, 56);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox ddlSubCategory;
        private System.Windows.Forms.ComboBox ddlParentCategory;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
    }
}
