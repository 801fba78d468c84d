/*
 * Builds and runs the application's main window: a menu bar and toolbar at the top, a row of tab
 * buttons, and a stack of fill-docked content panels of which only one is visible at a time. The
 * constructor builds the designer controls, sets the persistence session factory, fetches a
 * license and then calls StartUp. StartUp creates the child controls once, subscribes to the
 * transition, navigation and command-manager events on SessionHandler, loads the panels, binds
 * commands and selects the Banking tab. Command objects are stored in the Tag of each toolbar
 * button and menu item; the click handlers execute them and ToggleMenuButtons copies each
 * command's Enabled and Description onto its item. Selecting a tab always runs HideAllPanels
 * first, then one Load method fills its panel, shows it and highlights its button.
 */
using System;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Resources;
using Framework.Persistence.Repository;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using MoneyControl.Domain;
using MoneyControlDesktop.MenuActions;
using MoneyControlDesktop.Reports;
using MoneyControlDesktop;
using MoneyControlDesktop.Properties;

namespace MoneyControlDesktop
{
	/// <summary>
	/// Gives the class a fixed GUID, which is what Type.GUID reports for it.
	/// </summary>
	[GuidAttribute("8860A162-B665-4844-8CBC-43C27D799778")]
	public class MainWindow : Form
	{
        /// <summary>
        /// Filled once by the constructor, exposed through License, and disposed and cleared in
        /// Dispose; it can be null.
        /// </summary>
        private System.ComponentModel.License _license = null;

		#region Designer fields
		/// <summary>
		/// Owns the ImageList and bindingSource1, which are both constructed with this container,
		/// so disposing it disposes them too.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton tbBack;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.Panel pnlFillTop;
		private System.Windows.Forms.Panel pnlAccounts;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.Panel pnlCategories;
		private System.Windows.Forms.Panel pnlReports;
		private System.Windows.Forms.Panel pnlPayees;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		/// <summary>
		/// Public, unlike the other designer fields; its image keys are set in InitializeComponent.
		/// </summary>
		public System.Windows.Forms.ImageList ImageList;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem registerProductToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tbAddNewAccount;
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlFill;
		private System.Windows.Forms.ToolStripButton tbEditAccount;
		private System.Windows.Forms.ToolStripButton tbDeleteAccount;
		private System.Windows.Forms.ToolStripButton tbAddNewTransaction;
		private System.Windows.Forms.ToolStripButton tbEditTransaction;
		private System.Windows.Forms.ToolStripButton tbDeleteTransaction;
		private System.Windows.Forms.ToolStripMenuItem accountsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem transactionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem categoriesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem payeesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addNewAccountToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editAccountToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeAccountToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem postNewTransactionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editTransactionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeTransactionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addNewCategoryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editCategoryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeCategoryToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton tbAddNewCategory;
		private System.Windows.Forms.ToolStripButton tbEditCategory;
		private System.Windows.Forms.ToolStripButton tbRemoveCategory;
		private System.Windows.Forms.ToolStripMenuItem addNewPayeeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editPayeeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removePayeeToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton tbAddNewPayee;
		private System.Windows.Forms.ToolStripButton tbEditPayee;
		private System.Windows.Forms.ToolStripButton tbRemovePayee;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem saveAsFavoriteReportToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripButton tbReportFavorite;
		private System.Windows.Forms.Panel pnlFillFill;
		private System.Windows.Forms.Button btnPayees;
		private System.Windows.Forms.Button btnCategories;
		private System.Windows.Forms.Button btnReports;
		private System.Windows.Forms.Button btnBanking;
		private System.Windows.Forms.Button cmdBanks;
		private System.Windows.Forms.Panel pnlBanks;
		private System.Windows.Forms.Panel pnlDashboard;
		#endregion

		#region Constructor
		public MainWindow()
		{
			// Must run first, because StartUp and everything after it use the panels, buttons and
			// menu items created here.
			InitializeComponent();

			// Set before StartUp so that it is in place before any child control is created or
			// refreshed.
			UnitOfWork.SessionFactory = MoneyControl.Persistence.Fluent.FluentConfiguration.SessionFactory;

			// Asks the provider for a license for this form's type; the result becomes the License
			// property.
			_license = new FileLicenseProvider().GetLicenseForRuntime(this.GetType());

			StartUp();
		}

        /// <summary>
        /// Its setter is also used by Dispose to clear the field after disposing the license.
        /// </summary>
        public System.ComponentModel.License License
		{
            get { return _license; }
            set { _license = value; }
		}

		public RuntimeRegistryLicense RuntimeLicense
		{
			// The as-cast yields null when there is no license or when the license is of another
			// type.
			get { return this.License as RuntimeRegistryLicense; }
		}
		#endregion

		#region IDispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on an explicit Dispose (disposing true) are managed components released.
			if( disposing && components != null )
			{
				components.Dispose();
			}

			// Clearing License after disposing it means a second Dispose call skips this block.
			if(disposing && License != null) 
			{
				License.Dispose();
				License = null;
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer-built layout. Every command toolbar button shares tbToolBarButton_Click, and
		/// every entity menu item shares tbMenuItemButton_Click. The tab buttons share the same
		/// MouseEnter and MouseLeave handlers. Content panels share pnlPanel_Paint, and the header
		/// areas share pnlHeaderPanel_Paint.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.tbBack = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.tbAddNewAccount = new System.Windows.Forms.ToolStripButton();
			this.tbEditAccount = new System.Windows.Forms.ToolStripButton();
			this.tbDeleteAccount = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.tbAddNewTransaction = new System.Windows.Forms.ToolStripButton();
			this.tbEditTransaction = new System.Windows.Forms.ToolStripButton();
			this.tbDeleteTransaction = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.tbAddNewCategory = new System.Windows.Forms.ToolStripButton();
			this.tbEditCategory = new System.Windows.Forms.ToolStripButton();
			this.tbRemoveCategory = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.tbAddNewPayee = new System.Windows.Forms.ToolStripButton();
			this.tbEditPayee = new System.Windows.Forms.ToolStripButton();
			this.tbRemovePayee = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.tbReportFavorite = new System.Windows.Forms.ToolStripButton();
			this.pnlFillTop = new System.Windows.Forms.Panel();
			this.cmdBanks = new System.Windows.Forms.Button();
			this.btnPayees = new System.Windows.Forms.Button();
			this.btnCategories = new System.Windows.Forms.Button();
			this.btnReports = new System.Windows.Forms.Button();
			this.btnBanking = new System.Windows.Forms.Button();
			this.pnlAccounts = new System.Windows.Forms.Panel();
			this.pnlReports = new System.Windows.Forms.Panel();
			this.pnlCategories = new System.Windows.Forms.Panel();
			this.pnlPayees = new System.Windows.Forms.Panel();
			this.ImageList = new System.Windows.Forms.ImageList(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.accountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addNewAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.transactionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.postNewTransactionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editTransactionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeTransactionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.categoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addNewCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.payeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addNewPayeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editPayeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removePayeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsFavoriteReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.registerProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlFill = new System.Windows.Forms.Panel();
			this.pnlFillFill = new System.Windows.Forms.Panel();
			this.pnlBanks = new System.Windows.Forms.Panel();
			this.pnlDashboard = new System.Windows.Forms.Panel();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.toolStrip.SuspendLayout();
			this.pnlFillTop.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlFill.SuspendLayout();
			this.pnlFillFill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip
			// 
			this.toolStrip.BackColor = System.Drawing.Color.Snow;
			this.toolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tbBack,
				this.toolStripSeparator9,
				this.tbAddNewAccount,
				this.tbEditAccount,
				this.tbDeleteAccount,
				this.toolStripSeparator6,
				this.tbAddNewTransaction,
				this.tbEditTransaction,
				this.tbDeleteTransaction,
				this.toolStripSeparator7,
				this.tbAddNewCategory,
				this.tbEditCategory,
				this.tbRemoveCategory,
				this.toolStripSeparator8,
				this.tbAddNewPayee,
				this.tbEditPayee,
				this.tbRemovePayee,
				this.toolStripSeparator10,
				this.tbReportFavorite});
			this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip.Location = new System.Drawing.Point(3, 24);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Padding = new System.Windows.Forms.Padding(5);
			this.toolStrip.Size = new System.Drawing.Size(404, 33);
			this.toolStrip.TabIndex = 2;
			this.toolStrip.Text = "General";
			this.toolStrip.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStrip_Paint);
			// 
			// tbBack
			// 
			this.tbBack.Enabled = false;
			this.tbBack.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.tbBack.Image = ((System.Drawing.Image)(resources.GetObject("tbBack.Image")));
			this.tbBack.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbBack.Name = "tbBack";
			this.tbBack.Size = new System.Drawing.Size(54, 20);
			this.tbBack.Text = "Back";
			this.tbBack.Click += new System.EventHandler(this.tbBack_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(6, 23);
			// 
			// tbAddNewAccount
			// 
			this.tbAddNewAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbAddNewAccount.Image = ((System.Drawing.Image)(resources.GetObject("tbAddNewAccount.Image")));
			this.tbAddNewAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbAddNewAccount.Name = "tbAddNewAccount";
			this.tbAddNewAccount.Size = new System.Drawing.Size(23, 20);
			this.tbAddNewAccount.Text = "Add new Account";
			this.tbAddNewAccount.Click += new System.EventHandler(this.tbToolBarButton_Click);
			// 
			// tbEditAccount
			// 
			this.tbEditAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbEditAccount.Image = ((System.Drawing.Image)(resources.GetObject("tbEditAccount.Image")));
			this.tbEditAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbEditAccount.Name = "tbEditAccount";
			this.tbEditAccount.Size = new System.Drawing.Size(23, 20);
			this.tbEditAccount.Text = "Edit Account";
			this.tbEditAccount.Click += new System.EventHandler(this.tbToolBarButton_Click);
			// 
			// tbDeleteAccount
			// 
			this.tbDeleteAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbDeleteAccount.Image = ((System.Drawing.Image)(resources.GetObject("tbDeleteAccount.Image")));
			this.tbDeleteAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbDeleteAccount.Name = "tbDeleteAccount";
			this.tbDeleteAccount.Size = new System.Drawing.Size(23, 20);
			this.tbDeleteAccount.Text = "Remove Account";
			this.tbDeleteAccount.Click += new System.EventHandler(this.tbToolBarButton_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
			// 
			// tbAddNewTransaction
			// 
			this.tbAddNewTransaction.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbAddNewTransaction.Image = ((System.Drawing.Image)(resources.GetObject("tbAddNewTransaction.Image")));
			this.tbAddNewTransaction.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbAddNewTransaction.Name = "tbAddNewTransaction";
			this.tbAddNewTransaction.Size = new System.Drawing.Size(23, 20);
			this.tbAddNewTransaction.Text = "Post a Transaction";
			this.tbAddNewTransaction.Click += new System.EventHandler(this.tbToolBarButton_Click);
			// 
			// tbEditTransaction
			// 
			this.tbEditTransaction.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbEditTransaction.Image = ((System.Drawing.Image)(resources.GetObject("tbEditTransaction.Image")));
			this.tbEditTransaction.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbEditTransaction.Name = "tbEditTransaction";
			this.tbEditTransaction.Size = new System.Drawing.Size(23, 20);
			this.tbEditTransaction.Text = "Edit Transaction";
			this.tbEditTransaction.Click += new System.EventHandler(this.tbToolBarButton_Click);
			// 
			// tbDeleteTransaction
			// 
			this.tbDeleteTransaction.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbDeleteTransaction.Image = ((System.Drawing.Image)(resources.GetObject("tbDeleteTransaction.Image")));
			this.tbDeleteTransaction.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbDeleteTransaction.Name = "tbDeleteTransaction";
			this.tbDeleteTransaction.Size = new System.Drawing.Size(23, 20);
			this.tbDeleteTransaction.Text = "Remove Transaction";
			this.tbDeleteTransaction.Click += new System.EventHandler(this.tbToolBarButton_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 23);
			// 
			// tbAddNewCategory
			// 
			this.tbAddNewCategory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbAddNewCategory.Image = ((System.Drawing.Image)(resources.GetObject("tbAddNewCategory.Image")));
			this.tbAddNewCategory.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbAddNewCategory.Name = "tbAddNewCategory";
			this.tbAddNewCategory.Size = new System.Drawing.Size(23, 20);
			this.tbAddNewCategory.Text = "Add new Category";
			this.tbAddNewCategory.Click += new System.EventHandler(this.tbToolBarButton_Click);
			// 
			// tbEditCategory
			// 
			this.tbEditCategory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbEditCategory.Image = ((System.Drawing.Image)(resources.GetObject("tbEditCategory.Image")));
			this.tbEditCategory.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbEditCategory.Name = "tbEditCategory";
			this.tbEditCategory.Size = new System.Drawing.Size(23, 20);
			this.tbEditCategory.Text = "Edit Category";
			this.tbEditCategory.Click += new System.EventHandler(this.tbToolBarButton_Click);
			// 
			// tbRemoveCategory
			// 
			this.tbRemoveCategory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbRemoveCategory.Image = ((System.Drawing.Image)(resources.GetObject("tbRemoveCategory.Image")));
			this.tbRemoveCategory.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbRemoveCategory.Name = "tbRemoveCategory";
			this.tbRemoveCategory.Size = new System.Drawing.Size(23, 20);
			this.tbRemoveCategory.Text = "Remove Category";
			this.tbRemoveCategory.Click += new System.EventHandler(this.tbToolBarButton_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 23);
			// 
			// tbAddNewPayee
			// 
			this.tbAddNewPayee.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbAddNewPayee.Image = ((System.Drawing.Image)(resources.GetObject("tbAddNewPayee.Image")));
			this.tbAddNewPayee.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbAddNewPayee.Name = "tbAddNewPayee";
			this.tbAddNewPayee.Size = new System.Drawing.Size(23, 20);
			this.tbAddNewPayee.Text = "Add new Payee";
			this.tbAddNewPayee.Click += new System.EventHandler(this.tbToolBarButton_Click);
			// 
			// tbEditPayee
			// 
			this.tbEditPayee.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbEditPayee.Image = ((System.Drawing.Image)(resources.GetObject("tbEditPayee.Image")));
			this.tbEditPayee.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbEditPayee.Name = "tbEditPayee";
			this.tbEditPayee.Size = new System.Drawing.Size(23, 20);
			this.tbEditPayee.Text = "Edit Payee";
			this.tbEditPayee.Click += new System.EventHandler(this.tbToolBarButton_Click);
			// 
			// tbRemovePayee
			// 
			this.tbRemovePayee.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbRemovePayee.Image = ((System.Drawing.Image)(resources.GetObject("tbRemovePayee.Image")));
			this.tbRemovePayee.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbRemovePayee.Name = "tbRemovePayee";
			this.tbRemovePayee.Size = new System.Drawing.Size(23, 20);
			this.tbRemovePayee.Text = "Remove Payee";
			this.tbRemovePayee.Click += new System.EventHandler(this.tbToolBarButton_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 23);
			// 
			// tbReportFavorite
			// 
			this.tbReportFavorite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbReportFavorite.Image = ((System.Drawing.Image)(resources.GetObject("tbReportFavorite.Image")));
			this.tbReportFavorite.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbReportFavorite.Name = "tbReportFavorite";
			this.tbReportFavorite.Size = new System.Drawing.Size(23, 20);
			this.tbReportFavorite.ToolTipText = "Save As Favorite Report";
			this.tbReportFavorite.Click += new System.EventHandler(this.tbToolBarButton_Click);
			// 
			// pnlFillTop
			// 
			this.pnlFillTop.AutoScroll = true;
			this.pnlFillTop.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pnlFillTop.Controls.Add(this.cmdBanks);
			this.pnlFillTop.Controls.Add(this.btnPayees);
			this.pnlFillTop.Controls.Add(this.btnCategories);
			this.pnlFillTop.Controls.Add(this.btnReports);
			this.pnlFillTop.Controls.Add(this.btnBanking);
			this.pnlFillTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFillTop.Location = new System.Drawing.Point(0, 0);
			this.pnlFillTop.Margin = new System.Windows.Forms.Padding(0);
			this.pnlFillTop.Name = "pnlFillTop";
			this.pnlFillTop.Size = new System.Drawing.Size(1067, 38);
			this.pnlFillTop.TabIndex = 3;
			this.pnlFillTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHeaderPanel_Paint);
			// 
			// cmdBanks
			// 
			this.cmdBanks.BackColor = System.Drawing.Color.Transparent;
			this.cmdBanks.BackgroundImage = MoneyControlDesktop.Properties.Resources.EMB_T1A;
			this.cmdBanks.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmdBanks.FlatAppearance.BorderSize = 0;
			this.cmdBanks.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.cmdBanks.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.cmdBanks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdBanks.Location = new System.Drawing.Point(368, 6);
			this.cmdBanks.Name = "cmdBanks";
			this.cmdBanks.Size = new System.Drawing.Size(90, 32);
			this.cmdBanks.TabIndex = 5;
			this.cmdBanks.Text = "Banks";
			this.cmdBanks.UseVisualStyleBackColor = false;
			this.cmdBanks.Click += new System.EventHandler(this.cmdBanks_Click);
			this.cmdBanks.MouseEnter += new System.EventHandler(this.btnTab_MouseEnter);
			this.cmdBanks.MouseLeave += new System.EventHandler(this.btnTab_MouseLeave);
			// 
			// btnPayees
			// 
			this.btnPayees.BackColor = System.Drawing.Color.Transparent;
			this.btnPayees.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPayees.BackgroundImage")));
			this.btnPayees.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnPayees.FlatAppearance.BorderSize = 0;
			this.btnPayees.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnPayees.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnPayees.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPayees.Location = new System.Drawing.Point(276, 6);
			this.btnPayees.Name = "btnPayees";
			this.btnPayees.Size = new System.Drawing.Size(90, 32);
			this.btnPayees.TabIndex = 3;
			this.btnPayees.Text = "Payees";
			this.btnPayees.UseVisualStyleBackColor = false;
			this.btnPayees.Click += new System.EventHandler(this.btnPayees_Click);
			this.btnPayees.MouseEnter += new System.EventHandler(this.btnTab_MouseEnter);
			this.btnPayees.MouseLeave += new System.EventHandler(this.btnTab_MouseLeave);
			// 
			// btnCategories
			// 
			this.btnCategories.BackColor = System.Drawing.Color.Transparent;
			this.btnCategories.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCategories.BackgroundImage")));
			this.btnCategories.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCategories.FlatAppearance.BorderSize = 0;
			this.btnCategories.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnCategories.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnCategories.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCategories.Location = new System.Drawing.Point(184, 6);
			this.btnCategories.Name = "btnCategories";
			this.btnCategories.Size = new System.Drawing.Size(90, 32);
			this.btnCategories.TabIndex = 2;
			this.btnCategories.Text = "Categories";
			this.btnCategories.UseVisualStyleBackColor = false;
			this.btnCategories.Click += new System.EventHandler(this.btnCategories_Click);
			this.btnCategories.MouseEnter += new System.EventHandler(this.btnTab_MouseEnter);
			this.btnCategories.MouseLeave += new System.EventHandler(this.btnTab_MouseLeave);
			// 
			// btnReports
			// 
			this.btnReports.BackColor = System.Drawing.Color.Transparent;
			this.btnReports.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReports.BackgroundImage")));
			this.btnReports.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnReports.FlatAppearance.BorderSize = 0;
			this.btnReports.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnReports.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReports.Location = new System.Drawing.Point(92, 6);
			this.btnReports.Name = "btnReports";
			this.btnReports.Size = new System.Drawing.Size(90, 32);
			this.btnReports.TabIndex = 1;
			this.btnReports.Text = "Reports";
			this.btnReports.UseVisualStyleBackColor = false;
			this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
			this.btnReports.MouseEnter += new System.EventHandler(this.btnTab_MouseEnter);
			this.btnReports.MouseLeave += new System.EventHandler(this.btnTab_MouseLeave);
			// 
			// btnBanking
			// 
			this.btnBanking.BackColor = System.Drawing.Color.Transparent;
			this.btnBanking.BackgroundImage = MoneyControlDesktop.Properties.Resources.EMB_T5C;
			this.btnBanking.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnBanking.FlatAppearance.BorderSize = 0;
			this.btnBanking.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnBanking.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnBanking.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBanking.Location = new System.Drawing.Point(0, 6);
			this.btnBanking.Name = "btnBanking";
			this.btnBanking.Size = new System.Drawing.Size(90, 32);
			this.btnBanking.TabIndex = 0;
			this.btnBanking.Text = "Banking";
			this.btnBanking.UseVisualStyleBackColor = false;
			this.btnBanking.Click += new System.EventHandler(this.btnBanking_Click);
			this.btnBanking.MouseEnter += new System.EventHandler(this.btnTab_MouseEnter);
			this.btnBanking.MouseLeave += new System.EventHandler(this.btnTab_MouseLeave);
			// 
			// pnlAccounts
			// 
			this.pnlAccounts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlAccounts.Location = new System.Drawing.Point(3, 11);
			this.pnlAccounts.Margin = new System.Windows.Forms.Padding(0);
			this.pnlAccounts.Name = "pnlAccounts";
			this.pnlAccounts.Size = new System.Drawing.Size(100, 20);
			this.pnlAccounts.TabIndex = 1;
			this.pnlAccounts.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPanel_Paint);
			// 
			// pnlReports
			// 
			this.pnlReports.AutoScroll = true;
			this.pnlReports.AutoSize = true;
			this.pnlReports.Location = new System.Drawing.Point(3, 44);
			this.pnlReports.Name = "pnlReports";
			this.pnlReports.Size = new System.Drawing.Size(100, 20);
			this.pnlReports.TabIndex = 0;
			this.pnlReports.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPanel_Paint);
			// 
			// pnlCategories
			// 
			this.pnlCategories.Location = new System.Drawing.Point(3, 70);
			this.pnlCategories.Name = "pnlCategories";
			this.pnlCategories.Size = new System.Drawing.Size(100, 20);
			this.pnlCategories.TabIndex = 0;
			this.pnlCategories.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPanel_Paint);
			// 
			// pnlPayees
			// 
			this.pnlPayees.Location = new System.Drawing.Point(3, 96);
			this.pnlPayees.Name = "pnlPayees";
			this.pnlPayees.Size = new System.Drawing.Size(100, 20);
			this.pnlPayees.TabIndex = 0;
			this.pnlPayees.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPanel_Paint);
			// 
			// ImageList
			// 
			this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
			this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageList.Images.SetKeyName(0, "conference.ico");
			this.ImageList.Images.SetKeyName(1, "ButtonOffFocus");
			this.ImageList.Images.SetKeyName(2, "ButtonOnFocus");
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
			this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.accountsToolStripMenuItem,
				this.transactionsToolStripMenuItem,
				this.categoriesToolStripMenuItem,
				this.payeesToolStripMenuItem,
				this.reportsToolStripMenuItem,
				this.toolsToolStripMenuItem,
				this.helpToolStripMenuItem});
			this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1067, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// accountsToolStripMenuItem
			// 
			this.accountsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.addNewAccountToolStripMenuItem,
				this.editAccountToolStripMenuItem,
				this.removeAccountToolStripMenuItem});
			this.accountsToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.accountsToolStripMenuItem.Name = "accountsToolStripMenuItem";
			this.accountsToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
			this.accountsToolStripMenuItem.Text = "Accounts";
			// 
			// addNewAccountToolStripMenuItem
			// 
			this.addNewAccountToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addNewAccountToolStripMenuItem.Image")));
			this.addNewAccountToolStripMenuItem.Name = "addNewAccountToolStripMenuItem";
			this.addNewAccountToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.addNewAccountToolStripMenuItem.Text = "Add New Account";
			this.addNewAccountToolStripMenuItem.Click += new System.EventHandler(this.tbMenuItemButton_Click);
			// 
			// editAccountToolStripMenuItem
			// 
			this.editAccountToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editAccountToolStripMenuItem.Image")));
			this.editAccountToolStripMenuItem.Name = "editAccountToolStripMenuItem";
			this.editAccountToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.editAccountToolStripMenuItem.Text = "Edit Account";
			this.editAccountToolStripMenuItem.Click += new System.EventHandler(this.tbMenuItemButton_Click);
			// 
			// removeAccountToolStripMenuItem
			// 
			this.removeAccountToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("removeAccountToolStripMenuItem.Image")));
			this.removeAccountToolStripMenuItem.Name = "removeAccountToolStripMenuItem";
			this.removeAccountToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.removeAccountToolStripMenuItem.Text = "Remove Account";
			this.removeAccountToolStripMenuItem.Click += new System.EventHandler(this.tbMenuItemButton_Click);
			// 
			// transactionsToolStripMenuItem
			// 
			this.transactionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.postNewTransactionToolStripMenuItem,
				this.editTransactionToolStripMenuItem,
				this.removeTransactionToolStripMenuItem});
			this.transactionsToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.transactionsToolStripMenuItem.Name = "transactionsToolStripMenuItem";
			this.transactionsToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
			this.transactionsToolStripMenuItem.Text = "Transactions";
			// 
			// postNewTransactionToolStripMenuItem
			// 
			this.postNewTransactionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("postNewTransactionToolStripMenuItem.Image")));
			this.postNewTransactionToolStripMenuItem.Name = "postNewTransactionToolStripMenuItem";
			this.postNewTransactionToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
			this.postNewTransactionToolStripMenuItem.Text = "Post new Transaction";
			this.postNewTransactionToolStripMenuItem.Click += new System.EventHandler(this.tbMenuItemButton_Click);
			// 
			// editTransactionToolStripMenuItem
			// 
			this.editTransactionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editTransactionToolStripMenuItem.Image")));
			this.editTransactionToolStripMenuItem.Name = "editTransactionToolStripMenuItem";
			this.editTransactionToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
			this.editTransactionToolStripMenuItem.Text = "Edit Transaction";
			this.editTransactionToolStripMenuItem.Click += new System.EventHandler(this.tbMenuItemButton_Click);
			// 
			// removeTransactionToolStripMenuItem
			// 
			this.removeTransactionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("removeTransactionToolStripMenuItem.Image")));
			this.removeTransactionToolStripMenuItem.Name = "removeTransactionToolStripMenuItem";
			this.removeTransactionToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
			this.removeTransactionToolStripMenuItem.Text = "Remove Transaction";
			this.removeTransactionToolStripMenuItem.Click += new System.EventHandler(this.tbMenuItemButton_Click);
			// 
			// categoriesToolStripMenuItem
			// 
			this.categoriesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.addNewCategoryToolStripMenuItem,
				this.editCategoryToolStripMenuItem,
				this.removeCategoryToolStripMenuItem});
			this.categoriesToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.categoriesToolStripMenuItem.Name = "categoriesToolStripMenuItem";
			this.categoriesToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
			this.categoriesToolStripMenuItem.Text = "Categories";
			// 
			// addNewCategoryToolStripMenuItem
			// 
			this.addNewCategoryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addNewCategoryToolStripMenuItem.Image")));
			this.addNewCategoryToolStripMenuItem.Name = "addNewCategoryToolStripMenuItem";
			this.addNewCategoryToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.addNewCategoryToolStripMenuItem.Text = "Add new Category";
			this.addNewCategoryToolStripMenuItem.Click += new System.EventHandler(this.tbMenuItemButton_Click);
			// 
			// editCategoryToolStripMenuItem
			// 
			this.editCategoryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editCategoryToolStripMenuItem.Image")));
			this.editCategoryToolStripMenuItem.Name = "editCategoryToolStripMenuItem";
			this.editCategoryToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.editCategoryToolStripMenuItem.Text = "Edit Category";
			this.editCategoryToolStripMenuItem.Click += new System.EventHandler(this.tbMenuItemButton_Click);
			// 
			// removeCategoryToolStripMenuItem
			// 
			this.removeCategoryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("removeCategoryToolStripMenuItem.Image")));
			this.removeCategoryToolStripMenuItem.Name = "removeCategoryToolStripMenuItem";
			this.removeCategoryToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.removeCategoryToolStripMenuItem.Text = "Remove Category";
			this.removeCategoryToolStripMenuItem.Click += new System.EventHandler(this.tbMenuItemButton_Click);
			// 
			// payeesToolStripMenuItem
			// 
			this.payeesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.addNewPayeeToolStripMenuItem,
				this.editPayeeToolStripMenuItem,
				this.removePayeeToolStripMenuItem});
			this.payeesToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.payeesToolStripMenuItem.Name = "payeesToolStripMenuItem";
			this.payeesToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
			this.payeesToolStripMenuItem.Text = "Payees";
			// 
			// addNewPayeeToolStripMenuItem
			// 
			this.addNewPayeeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addNewPayeeToolStripMenuItem.Image")));
			this.addNewPayeeToolStripMenuItem.Name = "addNewPayeeToolStripMenuItem";
			this.addNewPayeeToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.addNewPayeeToolStripMenuItem.Text = "Add new Payee";
			this.addNewPayeeToolStripMenuItem.Click += new System.EventHandler(this.tbMenuItemButton_Click);
			// 
			// editPayeeToolStripMenuItem
			// 
			this.editPayeeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editPayeeToolStripMenuItem.Image")));
			this.editPayeeToolStripMenuItem.Name = "editPayeeToolStripMenuItem";
			this.editPayeeToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.editPayeeToolStripMenuItem.Text = "Edit Payee";
			this.editPayeeToolStripMenuItem.Click += new System.EventHandler(this.tbMenuItemButton_Click);
			// 
			// removePayeeToolStripMenuItem
			// 
			this.removePayeeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("removePayeeToolStripMenuItem.Image")));
			this.removePayeeToolStripMenuItem.Name = "removePayeeToolStripMenuItem";
			this.removePayeeToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.removePayeeToolStripMenuItem.Text = "Remove Payee";
			this.removePayeeToolStripMenuItem.Click += new System.EventHandler(this.tbMenuItemButton_Click);
			// 
			// reportsToolStripMenuItem
			// 
			this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.saveAsFavoriteReportToolStripMenuItem});
			this.reportsToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
			this.reportsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
			this.reportsToolStripMenuItem.Text = "Reports";
			// 
			// saveAsFavoriteReportToolStripMenuItem
			// 
			this.saveAsFavoriteReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveAsFavoriteReportToolStripMenuItem.Image")));
			this.saveAsFavoriteReportToolStripMenuItem.Name = "saveAsFavoriteReportToolStripMenuItem";
			this.saveAsFavoriteReportToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
			this.saveAsFavoriteReportToolStripMenuItem.Text = "Save as Favorite Report";
			this.saveAsFavoriteReportToolStripMenuItem.Click += new System.EventHandler(this.tbMenuItemButton_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripSeparator2,
				this.backupToolStripMenuItem,
				this.restoreToolStripMenuItem,
				this.toolStripSeparator1});
			this.toolsToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.toolsToolStripMenuItem.Text = "Tools";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(110, 6);
			// 
			// backupToolStripMenuItem
			// 
			this.backupToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("backupToolStripMenuItem.Image")));
			this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
			this.backupToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
			this.backupToolStripMenuItem.Text = "Backup";
			this.backupToolStripMenuItem.Click += new System.EventHandler(this.backupToolStripMenuItem_Click);
			// 
			// restoreToolStripMenuItem
			// 
			this.restoreToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("restoreToolStripMenuItem.Image")));
			this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
			this.restoreToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
			this.restoreToolStripMenuItem.Text = "Restore";
			this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(110, 6);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.registerProductToolStripMenuItem});
			this.helpToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// registerProductToolStripMenuItem
			// 
			this.registerProductToolStripMenuItem.Name = "registerProductToolStripMenuItem";
			this.registerProductToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.registerProductToolStripMenuItem.Text = "Register Product";
			this.registerProductToolStripMenuItem.Click += new System.EventHandler(this.registerProductToolStripMenuItem_Click);
			// 
			// toolStripContainer1
			// 
			this.toolStripContainer1.BottomToolStripPanelVisible = false;
			this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1067, 5);
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolStripContainer1.LeftToolStripPanelVisible = false;
			this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.RightToolStripPanelVisible = false;
			this.toolStripContainer1.Size = new System.Drawing.Size(1067, 62);
			this.toolStripContainer1.TabIndex = 4;
			this.toolStripContainer1.Text = "toolStripContainer1";
			this.toolStripContainer1.TopToolStripPanel.BackColor = System.Drawing.Color.LightGray;
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip);
			this.toolStripContainer1.TopToolStripPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHeaderPanel_Paint);
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.Color.Transparent;
			this.pnlTop.Controls.Add(this.toolStripContainer1);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(1067, 59);
			this.pnlTop.TabIndex = 5;
			this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHeaderPanel_Paint);
			// 
			// pnlFill
			// 
			this.pnlFill.Controls.Add(this.pnlFillFill);
			this.pnlFill.Controls.Add(this.pnlFillTop);
			this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFill.Location = new System.Drawing.Point(0, 59);
			this.pnlFill.Margin = new System.Windows.Forms.Padding(0);
			this.pnlFill.Name = "pnlFill";
			this.pnlFill.Size = new System.Drawing.Size(1067, 553);
			this.pnlFill.TabIndex = 6;
			// 
			// pnlFillFill
			// 
			this.pnlFillFill.Controls.Add(this.pnlBanks);
			this.pnlFillFill.Controls.Add(this.pnlDashboard);
			this.pnlFillFill.Controls.Add(this.pnlPayees);
			this.pnlFillFill.Controls.Add(this.pnlCategories);
			this.pnlFillFill.Controls.Add(this.pnlReports);
			this.pnlFillFill.Controls.Add(this.pnlAccounts);
			this.pnlFillFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFillFill.Location = new System.Drawing.Point(0, 38);
			this.pnlFillFill.Name = "pnlFillFill";
			this.pnlFillFill.Size = new System.Drawing.Size(1067, 515);
			this.pnlFillFill.TabIndex = 4;
			// 
			// pnlBanks
			// 
			this.pnlBanks.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlBanks.Location = new System.Drawing.Point(3, 159);
			this.pnlBanks.Margin = new System.Windows.Forms.Padding(0);
			this.pnlBanks.Name = "pnlBanks";
			this.pnlBanks.Size = new System.Drawing.Size(100, 20);
			this.pnlBanks.TabIndex = 3;
			this.pnlBanks.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPanel_Paint);
			// 
			// pnlDashboard
			// 
			this.pnlDashboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlDashboard.Location = new System.Drawing.Point(3, 128);
			this.pnlDashboard.Margin = new System.Windows.Forms.Padding(0);
			this.pnlDashboard.Name = "pnlDashboard";
			this.pnlDashboard.Size = new System.Drawing.Size(100, 20);
			this.pnlDashboard.TabIndex = 2;
			this.pnlDashboard.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPanel_Paint);
			// 
			// MainWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(709, 573);
			this.AutoSize = true;
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(1067, 612);
			this.Controls.Add(this.pnlFill);
			this.Controls.Add(this.pnlTop);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainWindow";
			this.Text = "Spending Viewer";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainWindow_FormClosed);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.pnlFillTop.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pnlFill.ResumeLayout(false);
			this.pnlFillFill.ResumeLayout(false);
			this.pnlFillFill.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region ToolBar button specific events
		#region tbToolBarButton_Click
		/// <summary>
		/// Executes the associated command
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbToolBarButton_Click(object sender, EventArgs e)
		{
			// The hard cast assumes the sender is a ToolStripButton, which holds because this
			// handler is wired only to toolbar buttons.
			ToolStripButton button = (ToolStripButton)sender;

			// Tag stays null until a Bind*Commands method runs, so an unbound button click does
			// nothing.
			if (button.Tag != null)
			{
				// The Command was placed in Tag by the matching Bind*Commands method.
				Command command = (Command)button.Tag;
				command.Execute();
			}
		}
		#endregion

		#region tbMenuItemButton_Click
		/// <summary>
		/// Menu-item counterpart of tbToolBarButton_Click. Because each menu item shares its
		/// Command instance with a toolbar button, both routes execute the same object.
		/// </summary>
		private void tbMenuItemButton_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;

			if (menuItem.Tag != null)
			{
				Command command = (Command)menuItem.Tag;
				command.Execute();
			}
		}
		#endregion
		#endregion

		#region menu item events
		/// <summary>
		/// Closes the application
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region account list page events
		/// <summary>
		/// When a new account is selected from the account grid, we load an account filter prepopulated to hold the 
		/// selected account id
		/// </summary>
		/// <param name="account"></param>
		private void accountList_AccountSelected(Account account)
		{
			// The shared selection is recorded first, then the transactions control is refreshed,
			// so the refresh runs after the new account is in place.
			SessionHandler.SelectedAccount = account;
            AccountTransactions.RefreshControl();

			// pnlAccounts holds one control at a time, and the account list and this transactions
			// view take turns in it. Controls.Clear removes without disposing, so both instances
			// are reused.
			pnlAccounts.Controls.Clear();
			pnlAccounts.Controls.Add(this.AccountTransactions);
		}
		#endregion

		#region transactions filter events
        private void AccountTransactions_BackToAccountList(object sender, EventArgs e)
		{
			// Rebuilding through LoadAccountList also refreshes the list and re-highlights the
			// Banking button.
			LoadAccountList();
		}
		#endregion

		#region MainWindow_FormClosed
		private void MainWindow_FormClosed(object sender, FormClosedEventArgs e)
		{
		}
		#endregion

		#region tbBack_Click
		private void tbBack_Click(object sender, EventArgs e)
		{
			// Takes the most recent navigation entry and hands it to the first control in
			// pnlReports through ITabControl.BackButtonClick.
			object control = SessionHandler.Navigation.Pop();

			((ITabControl)pnlReports.Controls[0]).BackButtonClick(control);
		}
		#endregion

		#region NavigationProvider events
		private void Navigation_NavigationItemAddedEvent(object sender, EventArgs e)
		{
			// The back button is enabled whenever the navigation provider reports an added item.
			tbBack.Enabled = true;
		}

		private void Navigation_EmptyNavigationListEvent(object sender, EventArgs e)
		{
			// It is disabled again when the provider reports its list empty.
			tbBack.Enabled = false;
		}
		#endregion

		#region CommandManager events
		/// <summary>
		/// The entity type argument is not consulted. Every group of toolbar buttons and menu items
		/// is rebound from the command manager, and enabled state and tooltips are then resynced.
		/// </summary>
		private void CommandManager_BindCommandsForEvent(CommandEntityType type)
		{
			BindAccountCommands();
			BindTransactionCommands();
			BindCategoryCommands();
			BindPayeeCommands();
			BindReportCommands();

			ToggleMenuButtons();
		}

		private void CommandManager_CommandPropertyChangedEvent()
		{
			// A property change only resyncs Enabled and tooltips on the existing Tags; it does
			// not fetch new commands.
			ToggleMenuButtons();
		}
		#endregion

		#region backupToolStripMenuItem_Click
		private void backupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A form shown with ShowDialog is not disposed on close, so the using block disposes
			// it after the dialog returns.
			using (ToolsBackupForm backupDlg = new ToolsBackupForm())
			{
				backupDlg.StartPosition = FormStartPosition.CenterScreen;
				backupDlg.ShowDialog();
			}
		}
		#endregion

		#region restoreToolStripMenuItem_Click
		private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (ToolsRestoreForm restoreDlg = new ToolsRestoreForm())
			{
				restoreDlg.StartPosition = FormStartPosition.CenterScreen;
				// Only a restore confirmed with OK reloads the tabs; any other result leaves the
				// window as it was.
				if (restoreDlg.ShowDialog() == DialogResult.OK)
					ReloadApplication();
			}
		}
		#endregion

		#region registerProductToolStripMenuItem_Click
		private void registerProductToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A fresh provider and license are fetched here instead of reusing the License field.
			FileLicenseProvider provider = new FileLicenseProvider();
			// This is a direct cast, so a license of another type throws InvalidCastException here
			// rather than giving null as RuntimeLicense does.
			RuntimeRegistryLicense license = (RuntimeRegistryLicense)provider.GetLicenseForRuntime(this.GetType());

			using (HelpRegisterForm regDlg = new HelpRegisterForm(license))
			{
				regDlg.StartPosition = FormStartPosition.CenterScreen;
				regDlg.ShowDialog();
			}
		}
		#endregion

        private void AccountTransactions_AccountRemovedEvent(object sender, EventArgs e)
        {
            // Passes true, where LoadAccountList passes false.
            AccountList.RefreshControl(true);
        }

		#region toolStrip_Paint
		private void toolStrip_Paint(object sender, PaintEventArgs e)
		{
		}
		#endregion

		#region pnlPanel_Paint
		private void pnlPanel_Paint(object sender, PaintEventArgs e)
		{
            // Content panels get a vertical grey gradient from (208,208,208) at the top to
            // (168,168,168) at the bottom.
            DrawGradientOn((Control)sender, e.Graphics, Color.FromArgb(208, 208, 208), Color.FromArgb(168, 168, 168), LinearGradientMode.Vertical);
		}
		#endregion

		#region pnlHeaderPanel_Paint
        /// <summary>
        /// Draws a horizontal line gradient header
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void pnlHeaderPanel_Paint(object sender, PaintEventArgs e)
		{
			// Header areas get a left-to-right blue gradient from (69,117,182) to (125,175,225).
			DrawGradientOn((Control)sender, e.Graphics, Color.FromArgb(69, 117, 182), Color.FromArgb(125, 175, 225), LinearGradientMode.Horizontal);
		}
		#endregion

		#region HideAllPanels
		/// <summary>
		/// Resets every panel and tab button so that the Load method that follows leaves exactly
		/// one panel shown and one button highlighted.
		/// </summary>
		private void HideAllPanels()
		{
			pnlDashboard.Visible = false;
			pnlAccounts.Visible = false;
			pnlReports.Visible = false;
			pnlCategories.Visible = false;
			pnlPayees.Visible = false;
			pnlBanks.Visible = false;

			// The x positions step by 92, which is the 90-pixel button width plus a 2-pixel gap:
			// 0, 92, 184, 276 and 368. They match the Locations set in InitializeComponent.
			UnHighliteButton(btnBanking, 0);
			UnHighliteButton(btnReports, 92);
			UnHighliteButton(btnCategories, 184);
			UnHighliteButton(btnPayees, 276);
			UnHighliteButton(cmdBanks, 368);
		}
		#endregion

		#region UnHighliteButton
		/// <summary>
		/// Reset the button style to match that of an unselected button.
		/// </summary>
		/// <param name="button"></param>
		/// <param name="xPosition"></param>
		private void UnHighliteButton(Button button, int xPosition)
		{
			// Restores the unselected look. Height 32 and y 6 put the button back in its row.
			button.ForeColor = SystemColors.ControlText;
			button.Font = new Font(button.Font, FontStyle.Regular);
			button.Height = 32;
			button.Location = new Point(xPosition, 6);
			button.BackgroundImage = MoneyControlDesktop.Properties.Resources.EMB_T1C;
			// Tag 0 marks the button as unselected, and btnTab_MouseLeave reads this to decide
			// whether to drop the bold font.
			button.Tag = 0;
		}
		#endregion

		#region HighliteButton
		/// <summary>
		/// Sets the button to match the 'on' style of the button
		/// </summary>
		/// <param name="button"></param>
		private void HighliteButton(Button button)
		{
			// Only font, background and Tag change; position and size keep the values
			// HideAllPanels just set.
			button.Font = new Font(button.Font, FontStyle.Bold);
			button.BackgroundImage = MoneyControlDesktop.Properties.Resources.EMB_T5A;
			// Tag 1 keeps the button bold after the mouse leaves it.
			button.Tag = 1;
		}
		#endregion
        
		#region Tab button events
		private void cmdDashboard_Click(object sender, EventArgs e)
		{
			// Selects the Banking tab, the same as btnBanking_Click.
			SelectedTab(UITabs.Banking);
		}

		private void btnBanking_Click(object sender, EventArgs e)
		{
			SelectedTab(UITabs.Banking);
		}

		private void btnReports_Click(object sender, EventArgs e)
		{
			SelectedTab(UITabs.Reports);
		}

		private void btnCategories_Click(object sender, EventArgs e)
		{
			SelectedTab(UITabs.Categories);
		}

		private void btnPayees_Click(object sender, EventArgs e)
		{
			SelectedTab(UITabs.Payees);
		}

		private void cmdBanks_Click(object sender, EventArgs e)
		{
			SelectedTab(UITabs.Banks);
		}

		private void btnTab_MouseEnter(object sender, EventArgs e)
		{
			// Hovering shows a hand cursor on the form and bolds the hovered tab at once.
			this.Cursor = Cursors.Hand;

			Button b = (Button)sender;
			b.Font = new Font(b.Font, FontStyle.Bold);
		}

		private void btnTab_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;

			Button b = (Button)sender;
			// This relies on Tag holding 0 or 1. HideAllPanels and HighliteButton set it, and
			// StartUp runs SelectedTab before the form is shown.
			if (int.Parse(b.Tag.ToString()) == 0)
				b.Font = new Font(b.Font, FontStyle.Regular);

		}
		#endregion

		#region TransitionModel events
		private void TransitionModel_SelectTabEvent(UITabs tabToSelect)
		{
			// Lets other controls switch tabs by raising the transition model's event, which
			// StartUp subscribed to.
			SelectedTab(tabToSelect);
		}
		#endregion

		#region SelectedTab
		private void SelectedTab(UITabs tab)
		{
			// A UITabs value without a case below leaves all panels hidden and no button
			// highlighted.
			HideAllPanels();

			switch (tab)
			{
                case UITabs.Banking: 
                    LoadAccountList();
                    break;
				case UITabs.Reports: 
					LoadReports();
					break;
				case UITabs.Categories: 
					LoadCategories();
					break;
				case UITabs.Payees: 
					LoadPayees();
					break;
				case UITabs.Banks:
					LoadBanks();
					break;
			}
		}
		#endregion

		#region commands

		#region BindAccountCommands
		private void BindAccountCommands()
		{
            // The same Command instance goes into both the toolbar button and the menu item, so
            // both execute and toggle identically.
            Command addNewCommand = SessionHandler.CommandManager.CommandFor(CommandEntityType.Account, CommandType.AddNew);
            tbAddNewAccount.Tag = addNewCommand;
            addNewAccountToolStripMenuItem.Tag = addNewCommand;

            Command editCommand = SessionHandler.CommandManager.CommandFor(CommandEntityType.Account, CommandType.Edit);
            tbEditAccount.Tag = editCommand;
            editAccountToolStripMenuItem.Tag = editCommand;

            Command removeCommand = SessionHandler.CommandManager.CommandFor(CommandEntityType.Account, CommandType.Delete);
            tbDeleteAccount.Tag = removeCommand;
            removeAccountToolStripMenuItem.Tag = removeCommand;
		}
		#endregion

		#region BindTransactionCommands
		private void BindTransactionCommands()
		{
            Command addNewCommand = SessionHandler.CommandManager.CommandFor(CommandEntityType.Transaction, CommandType.AddNew);
            tbAddNewTransaction.Tag = addNewCommand;
            postNewTransactionToolStripMenuItem.Tag = addNewCommand;

            Command editCommand = SessionHandler.CommandManager.CommandFor(CommandEntityType.Transaction, CommandType.Edit);
            tbEditTransaction.Tag = editCommand;
            editTransactionToolStripMenuItem.Tag = editCommand;

            Command removeCommand = SessionHandler.CommandManager.CommandFor(CommandEntityType.Transaction, CommandType.Delete);
            tbDeleteTransaction.Tag = removeCommand;
            removeTransactionToolStripMenuItem.Tag = removeCommand;
		}
		#endregion

		#region BindCategoryCommands
		private void BindCategoryCommands()
		{
            Command addNewCommand = SessionHandler.CommandManager.CommandFor(CommandEntityType.Category, CommandType.AddNew);
            tbAddNewCategory.Tag = addNewCommand;
            addNewCategoryToolStripMenuItem.Tag = addNewCommand;

            Command editCommand = SessionHandler.CommandManager.CommandFor(CommandEntityType.Category, CommandType.Edit);
            tbEditCategory.Tag = editCommand;
            editCategoryToolStripMenuItem.Tag = editCommand;

			Command removeCommand = SessionHandler.CommandManager.CommandFor(CommandEntityType.Category, CommandType.Delete);
			tbRemoveCategory.Tag = removeCommand;
			removeCategoryToolStripMenuItem.Tag = removeCommand;
		}
		#endregion

		#region BindPayeeCommands
		private void BindPayeeCommands()
		{
            Command addNewCommand = SessionHandler.CommandManager.CommandFor(CommandEntityType.Payee, CommandType.AddNew);
            tbAddNewPayee.Tag = addNewCommand;
            addNewPayeeToolStripMenuItem.Tag = addNewCommand;

            Command editCommand = SessionHandler.CommandManager.CommandFor(CommandEntityType.Payee, CommandType.Edit);
            tbEditPayee.Tag = editCommand;
            editPayeeToolStripMenuItem.Tag = editCommand;

            Command removeCommand = SessionHandler.CommandManager.CommandFor(CommandEntityType.Payee, CommandType.Delete);
            tbRemovePayee.Tag = removeCommand;
            removePayeeToolStripMenuItem.Tag = removeCommand;
		}
		#endregion

		#region BindReportCommands
		private void BindReportCommands()
		{
            // Reports bind only an AddNew command, used for saving a favorite report.
            Command addNewCommand = SessionHandler.CommandManager.CommandFor(CommandEntityType.Report, CommandType.AddNew);
            tbReportFavorite.Tag = addNewCommand;
            saveAsFavoriteReportToolStripMenuItem.Tag = addNewCommand;
		}
		#endregion

		#region ToggleMenuButtons
		/// <summary>
		/// Activates or deactivates the commands that are enabled and disabled respectively.  Also
		/// sets the tool tip text for each of the commands.
		/// </summary>
		private void ToggleMenuButtons()
		{
			// Each group pairs a toolbar button with its menu item, so the two always agree after
			// this call.
			ToggleAccountCommands();
			ToggleTransactionCommands();
			ToggleCategoryCommands();
			TogglePayeeCommands();
			ToggleReportCommands();
		}

		#region ToggleAccountCommands
		private void ToggleAccountCommands()
		{
			ToggleToolBarUsing(tbAddNewAccount);
			ToggleMenuItemUsing(addNewAccountToolStripMenuItem);

			ToggleToolBarUsing(tbEditAccount);
			ToggleMenuItemUsing(editAccountToolStripMenuItem);

			ToggleToolBarUsing(tbDeleteAccount);
			ToggleMenuItemUsing(removeAccountToolStripMenuItem);
		}
		#endregion

		#region ToggleTransactionCommands
		private void ToggleTransactionCommands()
		{
			ToggleToolBarUsing(tbAddNewTransaction);
			ToggleMenuItemUsing(postNewTransactionToolStripMenuItem);

			ToggleToolBarUsing(tbEditTransaction);
			ToggleMenuItemUsing(editTransactionToolStripMenuItem);

			ToggleToolBarUsing(tbDeleteTransaction);
			ToggleMenuItemUsing(removeTransactionToolStripMenuItem);
		}
		#endregion

		#region ToggleCategoryCommands
		private void ToggleCategoryCommands()
		{
			ToggleToolBarUsing(tbAddNewCategory);
			ToggleMenuItemUsing(addNewCategoryToolStripMenuItem);

			ToggleToolBarUsing(tbEditCategory);
			ToggleMenuItemUsing(editCategoryToolStripMenuItem);

			ToggleToolBarUsing(tbRemoveCategory);
			ToggleMenuItemUsing(removeCategoryToolStripMenuItem);
		}
		#endregion

		#region TogglePayeeCommands
		private void TogglePayeeCommands()
		{
			ToggleToolBarUsing(tbAddNewPayee);
			ToggleMenuItemUsing(addNewPayeeToolStripMenuItem);

			ToggleToolBarUsing(tbEditPayee);
			ToggleMenuItemUsing(editPayeeToolStripMenuItem);

			ToggleToolBarUsing(tbRemovePayee);
			ToggleMenuItemUsing(removePayeeToolStripMenuItem);
		}
		#endregion

		#region ToggleReportCommands
		private void ToggleReportCommands()
		{
			ToggleToolBarUsing(tbReportFavorite);
			ToggleMenuItemUsing(saveAsFavoriteReportToolStripMenuItem);
		}
		#endregion

		#region ToggleToolBarUsing
		private void ToggleToolBarUsing(ToolStripButton button)
		{
			// An item without a bound command is disabled with an empty tooltip, which is the
			// state before any binding.
			if (button.Tag != null)
			{
				Command command = (Command)button.Tag;
				button.Enabled = command.Enabled;
				button.ToolTipText = command.Description;
			}
			else
			{
				button.Enabled = false;
				button.ToolTipText = string.Empty;
			}
		}
		#endregion

		#region ToggleMenuItemUsing
		private void ToggleMenuItemUsing(ToolStripMenuItem menuItem)
		{
			if (menuItem.Tag != null)
			{
				Command command = (Command)menuItem.Tag;
				menuItem.Enabled = command.Enabled;
				menuItem.ToolTipText = command.Description;
			}
			else
			{
				menuItem.Enabled = false;
				menuItem.ToolTipText = string.Empty;
			}
		}
		#endregion
		#endregion

		#endregion
	
		#region UnloadTabControls
		/// <summary>
		/// Removes all controls from the tab panels, essentially virtualizing the panel s
		/// </summary>
		private void UnloadTabControls()
		{
			// Only these two panels are cleared. LoadCategories re-adds its control because it
			// finds the panel empty.
			pnlAccounts.Controls.Clear();
			pnlCategories.Controls.Clear();
		}
		#endregion

		#region LoadAccountList
		private void LoadAccountList()
		{
			// Cleared on every load because the panel may be holding AccountTransactions instead
			// of the list.
			pnlAccounts.Controls.Clear();
            AccountList.RefreshControl(false);
            
            pnlAccounts.Controls.Add(this.AccountList);
			pnlAccounts.Visible = true;

			// Highlighted after HideAllPanels has reset every button, so this button is the only
			// bold one.
			HighliteButton(btnBanking);
		}
		#endregion

		#region LoadCategories
		private void LoadCategories()
		{
            // The control is refreshed on every visit but added to the panel only the first time,
            // while the panel is still empty.
            CategoriesControl.RefreshControl();
			
			if (pnlCategories.Controls.Count == 0)
				pnlCategories.Controls.Add(this.CategoriesControl);

			pnlCategories.Visible = true;
			
			HighliteButton(btnCategories);
		}
		#endregion

		#region LoadPayees
		private void LoadPayees()
		{
			// Same refresh-then-add-once pattern as LoadCategories.
			this.PayeesControl.RefreshControl();

			if (pnlPayees.Controls.Count == 0)
				pnlPayees.Controls.Add(this.PayeesControl);

			pnlPayees.Visible = true;

			HighliteButton(btnPayees);
		}
		#endregion

        #region LoadReports
        private void LoadReports()
        {
            // Same refresh-then-add-once pattern, applied to the reports panel.
            this.ReportsControl.RefreshControl();

            if (pnlReports.Controls.Count == 0)
                pnlReports.Controls.Add(this.ReportsControl);

            pnlReports.Visible = true;

            HighliteButton(btnReports);
        }
        #endregion

		#region LoadDashboard
		private void LoadDashboard()
		{
			// Only makes the panel visible; it adds no child control.
			pnlDashboard.Visible = true;
		}
		#endregion

		#region LoadBanks
		private void LoadBanks()
		{
			// Same refresh-then-add-once pattern as the other tab loads.
			BanksControl.RefreshControl();

			if (pnlBanks.Controls.Count == 0)
				pnlBanks.Controls.Add(this.BanksControl);

			pnlBanks.Visible = true;

			HighliteButton(cmdBanks);
		}
		#endregion

		#region BuildTabIndexImageMap
		private void BuildTabIndexImageMap()
		{
            // A new dictionary on each call, so the Add calls below never meet an existing key,
            // which would throw ArgumentException.
            TabIndexImageMap = new Dictionary<int, Image>();

            TabIndexImageMap.Add(0, Resources.accounts);
            TabIndexImageMap.Add(1, Resources.Reports);
            TabIndexImageMap.Add(2, Resources.categories);
            TabIndexImageMap.Add(3, Resources.payeesMenu);
		}
		#endregion

		#region ReloadApplication
		/// <summary>
		/// Fires after a backup has been restored, so tab loads will occur properly
		/// </summary>
		private void ReloadApplication()
		{
			// Each Load shows its panel and highlights its button. The final SelectedTab then
			// hides them all again and leaves only Banking shown. Unlike StartUp, this path also
			// loads reports.
			LoadAccountList();
			LoadCategories();
			LoadPayees();
			LoadBanks();
			LoadReports();
			SelectedTab(UITabs.Banking);
		}
		#endregion

        private Dictionary<int, Image> TabIndexImageMap;

		#region DrawGradientOn
		private void DrawGradientOn(Control control, Graphics graphics, Color fromColor, Color toColor, LinearGradientMode mode)
		{
			// The rectangle covers the whole control from its own origin, so the gradient spans
			// the full width or height.
			Rectangle rectangle = new Rectangle(0, 0, control.Width, control.Height);
			// The brush wraps a GDI+ object, so using disposes it after the single fill.
			using (LinearGradientBrush brush = new LinearGradientBrush(rectangle, fromColor, toColor, mode))
				graphics.FillRectangle(brush, rectangle);
		}
		#endregion

		#region StartUp
		private void StartUp()
		{
			// Fill docking at runtime overrides the designer's small placeholder sizes. The panels
			// then overlap in one area, and Visible decides which one shows.
			pnlDashboard.Dock = DockStyle.Fill;
			pnlAccounts.Dock = DockStyle.Fill;
			pnlReports.Dock = DockStyle.Fill;
			pnlCategories.Dock = DockStyle.Fill;
			pnlPayees.Dock = DockStyle.Fill;
			pnlBanks.Dock = DockStyle.Fill; 

			// Subscribed before any tab is loaded, so tab requests raised during later loading
			// reach SelectedTab.
			SessionHandler.TransitionModel.SelectTabEvent += new SelectTabEventHandler(TransitionModel_SelectTabEvent);

            // Each child control is created once here and then moved in and out of its panel.
            this.AccountTransactions = new AccountTransactions();
            this.AccountTransactions.Dock = DockStyle.Fill;
            this.AccountTransactions.BackToAccountList += new EventHandler(AccountTransactions_BackToAccountList);
            this.AccountTransactions.AccountRemovedEvent += new EventHandler(AccountTransactions_AccountRemovedEvent);

            this.AccountList = new AccountList();
            this.AccountList.Dock = DockStyle.Fill;
            this.AccountList.AccountSelected += new AccountSelectedDelegate(accountList_AccountSelected);
			
			this.CategoriesControl = new CategoriesControl();
			this.CategoriesControl.Dock = DockStyle.Fill;

			this.PayeesControl = new PayeesControl();
			this.PayeesControl.Dock = DockStyle.Fill;

            this.ReportsControl = new ReportsControl();
            this.ReportsControl.Dock = DockStyle.Fill;

			this.Dashboard = new Dashboard();
			this.Dashboard.Dock = DockStyle.Fill;

			this.BanksControl = new BanksControl();
			this.BanksControl.Dock = DockStyle.Fill;

            // A new provider replaces any existing one, and both events are wired before anything
            // can push onto it.
            SessionHandler.Navigation = new NavigationProvider();
            SessionHandler.Navigation.EmptyNavigationListEvent += new EventHandler(Navigation_EmptyNavigationListEvent);
            SessionHandler.Navigation.NavigationItemAddedEvent += new EventHandler(Navigation_NavigationItemAddedEvent);
                
            // Starts disabled until the provider reports an added item.
            tbBack.Enabled = false;

            // Subscribed before the BindCommandsFor calls below, so any bind event they raise
            // reaches this form.
            SessionHandler.CommandManager.BindCommandsForEvent += new BindCommandsForHandler(CommandManager_BindCommandsForEvent);
            SessionHandler.CommandManager.CommandPropertyChangedEvent += new CommandPropertyChangedHandler(CommandManager_CommandPropertyChangedEvent);
			
			// These loads leave several panels visible and buttons bold; the SelectedTab call at
			// the end resets that to Banking only.
			LoadAccountList();
			LoadCategories();
			LoadPayees();
			LoadBanks();

            // Transactions get no call of their own here, but the bind handler rebinds all five
            // groups whatever type it is given.
            SessionHandler.CommandManager.BindCommandsFor(CommandEntityType.Account);
            SessionHandler.CommandManager.BindCommandsFor(CommandEntityType.Category);
            SessionHandler.CommandManager.BindCommandsFor(CommandEntityType.Payee);
            SessionHandler.CommandManager.BindCommandsFor(CommandEntityType.Report);
            // Runs after binding, so it acts on commands that are already bound to the toolbar and
            // menus.
            SessionHandler.CommandManager.DisableEditRemoveCommands();
            
            // The map is built before the first tab selection.
            BuildTabIndexImageMap();
			SelectedTab(UITabs.Banking);
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Set once in StartUp. The Load methods read these instances on every later call, so they
		/// must not be replaced without re-adding them to their panels.
		/// </summary>
		private AccountList AccountList { get; set; }
        private AccountTransactions AccountTransactions { get; set; }
		private CategoriesControl CategoriesControl { get; set; }
		private BanksControl BanksControl { get; set; }
		private PayeesControl PayeesControl { get; set; }
		private Dashboard Dashboard { get; set; }
		private ReportsControl ReportsControl { get; set; }
        #endregion

	}
}
