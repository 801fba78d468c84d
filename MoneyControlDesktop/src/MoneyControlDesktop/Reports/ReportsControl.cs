/*
 * Hosts a report browser as a tab: pnlReportsFill shows one child at a time, either the report
 * list, one of the report views, or the transaction list. The left filter panel (accounts,
 * categories and payees check lists, a named date range combo and two date pickers) becomes a
 * ReportCriteria through RenewCriteria, and SynchronizeViewWithCriteria writes a saved criteria
 * back into the panel. That criteria lives on SessionHandler.Report and is changed in place during
 * drill-down. Before each drill-down step the current view is pushed onto
 * SessionHandler.Navigation, and BackButtonClick shows the control it is handed. StartUp needs the
 * designer controls, so it runs after InitializeComponent.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Framework.Domain;
using MoneyControl.Domain;
using MoneyControl.Persistence;
using MoneyControlDesktop.Accounts;

#endregion

namespace MoneyControlDesktop.Reports
{
    public partial class ReportsControl : UserControl, ITabControl
    {
        /// <summary>
        /// Start page of the tab; its ReportSelectedEvent is what opens a report, and
        /// IsReportListDisplayed checks for this type to know that no report is current.
        /// </summary>
        private ReportListControl ReportListControl;
        /// <summary>
        /// ReportByCategory and ReportBySubCategory are two instances of the same type: the first
        /// sets ParentCategory and shows the second, and the second leads to the transaction list.
        /// The over-month and over-year pairs below follow the same two-level pattern.
        /// </summary>
        private ReportByCategory ReportByCategory;
        private ReportByCategory ReportBySubCategory;
        private ReportByMonth ReportByMonth;
        private ReportByPayee ReportByPayee;
        private ReportByBudget ReportByBudget;
        private ReportByCategoryOverMonth ReportByCategoryOverMonth;
        private ReportByCategoryOverMonth ReportBySubCategoryOverMonth;
        private ReportByCategoryOverYear ReportByCategoryOverYear;
        private ReportByCategoryOverYear ReportBySubCategoryOverYear;
        private ReportByPayeeOverMonth ReportByPayeeOverMonth;
        private ReportByPayeeOverYear ReportByPayeeOverYear;
        /// <summary>
        /// Maps each report type to its top-level control. The sub-category instances are absent,
        /// so they are reached only by drill-down; the Transactions entry is looked up but
        /// DisplayReportControl reloads it through DisplayTransactionList.
        /// </summary>
        private Dictionary<ReportTypes, UserControl> ReportControlMap;
        /// <summary>
        /// Last step of every drill-down path; its data set is rebuilt from the current criteria
        /// each time it is shown.
        /// </summary>
        private TransactionList TransactionList;

        public ReportsControl()
        {
            // Must come first: StartUp binds the designer's check lists and combo and adds the
            // report list to pnlReportsFill.
            InitializeComponent();
            StartUp();
            Styles.ApplyButtonStyleOn(cmdReportsList);
            Styles.ApplyButtonStyleOn(cmdAll);
            Styles.ApplyButtonStyleOn(cmdNone);
            Styles.ApplyButtonStyleOn(cmdRefresh);
            // Registers the Save as Favorite Report command for reports;
            // ReportListControl_ReportSelectedEvent enables it through EnableCommandFor once a
            // report is open.
            SessionHandler.CommandManager.AddCommand(
                new Command(CommandEntityType.Report, CommandType.AddNew, ProcessSaveAsFavoriteReport, false,
                            "Save as Favorite Report"));
        }

        #region Events

        #region ReportListControl Events

        private void cmdReportsList_Click(object sender, EventArgs e)
        {
            // Going back to the list ends any drill-down, so the back stack is emptied and cannot
            // return into the abandoned report.
            SessionHandler.Navigation.Clear();
            DisplayReportList();
        }

        #endregion

        /// <summary>
        /// Opens a report. DefaultCriteriaFor runs first, so a report without criteria picks up the
        /// default date range for its type when RenewCriteria reads the pickers; a report with
        /// saved criteria then has that default replaced by SynchronizeViewWithCriteria.
        /// </summary>
        private void ReportListControl_ReportSelectedEvent(Report report)
        {
            SessionHandler.Report = report;
            DefaultCriteriaFor(report.ReportType);
            if (SessionHandler.Report.Criteria == null)
            {
                // A report with no criteria starts unfiltered, and RenewCriteria stores that as
                // empty lists.
                SelectAllCriteria();
                SessionHandler.Report.Criteria = RenewCriteria();
            }
            else
            {
                SynchronizeViewWithCriteria(SessionHandler.Report.Criteria);
            }
            DisplayReportControl();
            // While a report is open, only the save-as-favorite AddNew command applies; edit and
            // remove are switched off.
            SessionHandler.CommandManager.DisableEditRemoveCommands();
            SessionHandler.CommandManager.EnableCommandFor(CommandEntityType.Report, CommandType.AddNew);
        }

        private void cmdAll_Click(object sender, EventArgs e)
        {
            // Changes only the check marks; the report is not re-run until Refresh builds new
            // criteria.
            SelectAllCriteria();
        }

        private void cmdNone_Click(object sender, EventArgs e)
        {
            SelectNoneCriteria();
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            // With the list showing there is no SessionHandler.Report view to re-run, so the user
            // is asked to choose one.
            if (IsReportListDisplayed)
            {
                MessageBox.Show("Select a Report.");
            }
            else
            {
                // Clearing first matters: RenewCriteria builds a fresh ReportCriteria, so
                // drill-down values such as ParentCategory, SubCategory, SubPayee and SubDateRange
                // are not carried over, and old back-stack entries would show views built from the
                // old criteria.
                SessionHandler.Navigation.Clear();
                SessionHandler.Report.Criteria = RenewCriteria();
                DisplayReportControl();
            }
        }

        #region IReportControl (all report controls) Action Handlers

        private void ReportByCategory_CategorySelectedEvent(Category selectedCategory)
        {
            // Pushed before the criteria change so Back returns to the top-level view. The
            // criteria object is shared, so this narrowing lasts until Refresh or a new report
            // selection replaces it.
            SessionHandler.Navigation.Push(ReportByCategory);
            SessionHandler.Report.Criteria.ParentCategory = selectedCategory;
            // Clear all sub categories in criteria
            SessionHandler.Report.Criteria.SubCategory = null;
            DisplaySubCategoryReportControl();
        }

        private void ReportBySubCategory_CategorySelectedEvent(Category selectedCategory)
        {
            // Second level: SubCategory narrows the still-set ParentCategory, and the transaction
            // list is built from the whole criteria.
            SessionHandler.Navigation.Push(ReportBySubCategory);
            SessionHandler.Report.Criteria.SubCategory = selectedCategory;
            DisplayTransactionList();
        }


        private void ReportByCategoryOverMonth_CategorySelectedEvent(Category selectedCategory)
        {
            SessionHandler.Navigation.Push(ReportByCategoryOverMonth);
            SessionHandler.Report.Criteria.ParentCategory = selectedCategory;
            // Clear all sub categories in criteria
            SessionHandler.Report.Criteria.SubCategory = null;
            DisplaySubCategoryOverMonthReportControl();
        }

        private void ReportBySubCategoryOverMonth_CategorySelectedEvent(Category selectedCategory)
        {
            SessionHandler.Navigation.Push(ReportBySubCategoryOverMonth);
            SessionHandler.Report.Criteria.SubCategory = selectedCategory;
            DisplayTransactionList();
        }

        private void ReportByMonth_MonthSelectedEvent(DateRange selectedRange)
        {
            // SubDateRange holds the clicked month while DateRange keeps the overall range, so the
            // transactions cover that month only.
            SessionHandler.Navigation.Push(ReportByMonth);
            SessionHandler.Report.Criteria.SubDateRange = selectedRange;
            DisplayTransactionList();
        }

        private void cbDateRanges_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A named range copies its dates into the pickers. CUSTOMIZED leaves the pickers
            // alone, so dates the user typed stay as they are and RenewCriteria reads them.
            if (cbDateRanges.SelectedValue.ToString() != DateRangeProvider.CUSTOMIZED)
            {
                SetDatePickerValues(DateRangeProvider.DateRanges[cbDateRanges.SelectedValue.ToString()]);
            }
        }

        private void ReportByBudget_CategorySelectedEvent(Category selectedCategory)
        {
            SessionHandler.Navigation.Push(ReportByBudget);
            // The budget view goes straight to transactions: the selected category is put in
            // SubCategory and any parent from an earlier drill-down is cleared.
            SessionHandler.Report.Criteria.ParentCategory = null;
            SessionHandler.Report.Criteria.SubCategory = selectedCategory;
            DisplayTransactionList();
        }

        private void ReportBySubCategoryOverYear_CategorySelectedEvent(Category selectedCategory)
        {
            SessionHandler.Navigation.Push(ReportBySubCategoryOverYear);
            SessionHandler.Report.Criteria.SubCategory = selectedCategory;
            DisplayTransactionList();
        }

        private void ReportByCategoryOverYear_CategorySelectedEvent(Category selectedCategory)
        {
            SessionHandler.Navigation.Push(ReportByCategoryOverYear);
            SessionHandler.Report.Criteria.ParentCategory = selectedCategory;
            // Clear all sub categories in criteria
            SessionHandler.Report.Criteria.SubCategory = null;
            DisplaySubCategoryOverYearReportControl();
        }


        private void ReportByPayee_PayeeSelectedEvent(Payee selectedPayee)
        {
            SessionHandler.Navigation.Push(ReportByPayee);
            // Same steps as DisplayTransactionList, with the payee put into SubPayee first.
            SessionHandler.Report.Criteria.SubPayee = selectedPayee;
            TransactionBroker broker = new TransactionBroker();
            TransactionList.DataSetModel = broker.TransactionDataSetFor(SessionHandler.Report.Criteria);
            TransactionList.RefreshControl();
            ShowControl(TransactionList);
        }

        #endregion

        #region ITabControl Implementation

        public void RefreshControl()
        {
            // Rebinding reloads accounts, categories and payees so new entries appear. It also
            // clears every check and resets the combo to CURRENT_MONTH, so the view is then
            // restored from the saved criteria, or everything is checked when there is none.
            BindControls();
            ReportListControl.RefreshControl();
            if (SessionHandler.Report != null && SessionHandler.Report.Criteria != null)
            {
                SynchronizeViewWithCriteria(SessionHandler.Report.Criteria);
            }
            else
            {
                SelectAllCriteria();
            }
        }

        #endregion

        #region Command Action Handlers

        private void ProcessSaveAsFavoriteReport()
        {
            DialogResult result;
            // The form is disposed when the using block ends; only its result is kept.
            using (var form = new FavoriteReportForm {StartPosition = FormStartPosition.CenterScreen}) result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Only on OK is the list reloaded, so a newly saved favorite shows up.
                ReportListControl.RefreshControl();
            }
        }

        #endregion

        private void SetDatePickerValues(DateRange range)
        {
            // The pickers are set through their short date text, and RenewCriteria parses that
            // text back, so both depend on the same culture format and any time of day is dropped.
            dtpFromDate.Text = range.StartDate.ToShortDateString();
            dtpToDate.Text = range.EndDate.ToShortDateString();
        }

        #endregion

        #region ITabControl Implementation

        public void BackButtonClick(object control)
        {
            // Shows the given control as it was last rendered; it is not refreshed here.
            ShowControl((UserControl) control);
        }

        public void FrontButtonClick(object control)
        {
        }

        #endregion

        #region Support Methods

        /**
         * Resets accounts, categories and payees filters to "Include All" ie. nothing is filtered.
         **/
        private void SelectAllCriteria()
        {
            // All checked is turned into empty lists by RenewCriteria, the form
            // SynchronizeViewWithCriteria reads as no filter.
            ToggleAllItems(cblAccounts, true);
            ToggleAllItems(cblCategories, true);
            ToggleAllItems(cblPayees, true);
        }

        private void SelectNoneCriteria()
        {
            ToggleAllItems(cblAccounts, false);
            ToggleAllItems(cblCategories, false);
            ToggleAllItems(cblPayees, false);
        }

        #endregion

        #region Navigation Methods

        private void ShowControl(UserControl control)
        {
            // Clear also removes the designer's splitter, leaving a single child, which
            // IsReportListDisplayed depends on. Removed controls stay in their fields and are
            // reused.
            pnlReportsFill.Controls.Clear();
            pnlReportsFill.Controls.Add(control);
        }

        private void DisplayReportList()
        {
            // Edit and remove commands are switched off here.
            ShowControl(ReportListControl);
            SessionHandler.CommandManager.DisableEditRemoveCommands();
        }

        private void DisplayReportControl()
        {
            // The lookup runs before the branch, so a report type with no map entry throws
            // KeyNotFoundException.
            UserControl control = ReportControlMap[SessionHandler.Report.ReportType];
            if (SessionHandler.Report.ReportType == ReportTypes.Transactions)
            {
                // Transactions has no RefreshReport step; its data is reloaded from the broker
                // instead.
                DisplayTransactionList();
            }
            else
            {
                ((IReportControl) control).RefreshReport();
                // Other views rebuild their report first, then replace the current child.
                ShowControl(control);
            }
        }

        private void DisplaySubCategoryReportControl()
        {
            // Shown after the handler has set ParentCategory and cleared SubCategory on the shared
            // criteria.
            ReportBySubCategory.RefreshReport();
            ShowControl(ReportBySubCategory);
        }

        private void DisplaySubCategoryOverMonthReportControl()
        {
            ReportBySubCategoryOverMonth.RefreshReport();
            ShowControl(ReportBySubCategoryOverMonth);
        }

        private void DisplaySubCategoryOverYearReportControl()
        {
            ReportBySubCategoryOverYear.RefreshReport();
            ShowControl(ReportBySubCategoryOverYear);
        }

        private void DisplayTransactionList()
        {
            // A new broker is created on each call, and the data set is built from
            // SessionHandler.Report.Criteria.
            TransactionBroker broker = new TransactionBroker();
            TransactionList.DataSetModel = broker.TransactionDataSetFor(SessionHandler.Report.Criteria);
            TransactionList.RefreshControl();
            ShowControl(TransactionList);
        }

        #endregion

        #region Logic to build Custom Criteria from current controls and Re-create controls with passed criteria

        private ReportCriteria RenewCriteria()
        {
            ReportCriteria criteria = new ReportCriteria();
            // Stores the combo key, not the dates; SynchronizeViewWithCriteria uses this key to
            // decide whether the stored dates or the provider's range apply.
            criteria.DateRangeDescription = cbDateRanges.SelectedValue.ToString();
            // Dates come from the pickers, so any change the user made to them is captured,
            // whatever the combo shows.
            criteria.DateRange = new DateRange(DateTime.Parse(dtpFromDate.Text), DateTime.Parse(dtpToDate.Text));

            AccountBroker acctBroker = new AccountBroker();
            CategoryBroker catBroker = new CategoryBroker();
            PayeeBroker payeeBroker = new PayeeBroker();

            // Checked positions are mapped onto the broker lists, which only works if the broker
            // returns the same order it had when Bind* filled the check lists.
            criteria.Accounts = SelectedEntities(cblAccounts, acctBroker.AllAccounts());
            criteria.Categories = SelectedEntities(cblCategories, catBroker.AllCategories());
            criteria.Payees = SelectedEntities(cblPayees, payeeBroker.AllPayees());

            // Selecting everything is stored as an empty list. Example: with 3 accounts all
            // checked, Count 3 equals 3 and Accounts becomes empty; with 2 of 3 checked it stays a
            // list of those 2.
            if (criteria.Accounts.Count == acctBroker.AllAccounts().Count)
            {
                criteria.Accounts = new List<Account>();
            }
            if (criteria.Categories.Count == catBroker.AllCategories().Count)
            {
                criteria.Categories = new List<Category>();
            }
            if (criteria.Payees.Count == payeeBroker.AllPayees().Count)
            {
                criteria.Payees = new List<Payee>();
            }

            return criteria;
        }

        private void SynchronizeViewWithCriteria(ReportCriteria criteria)
        {
            AccountBroker accountBroker = new AccountBroker();
            CategoryBroker categoryBroker = new CategoryBroker();
            PayeeBroker payeeBroker = new PayeeBroker();

            // Puts the saved criteria back into the filter panel, starting with the combo
            // selection set from the stored key.
            cbDateRanges.SelectedValue = criteria.DateRangeDescription;
            // For a named key the provider's current range for that key is used, not the dates
            // stored with the criteria; only CUSTOMIZED keeps the stored dates.
            DateRange range =
                cbDateRanges.SelectedValue.ToString() == DateRangeProvider.CUSTOMIZED
                    ? criteria.DateRange
                    : DateRangeProvider.DateRanges[cbDateRanges.SelectedValue.ToString()];
            dtpFromDate.Text = range.StartDate.ToShortDateString();
            dtpToDate.Text = range.EndDate.ToShortDateString();
            // The criteria is updated in place, so the session's copy matches what the pickers now
            // show.
            criteria.DateRangeDescription = cbDateRanges.SelectedValue.ToString();
            criteria.DateRange = range;

            // An empty list means no filter and checks everything. Otherwise all items are
            // unchecked, and only the stored entries whose text matches are checked.
            if (criteria.Accounts.Count == 0)
                ToggleAllItems(cblAccounts, true);
            else
            {
                ToggleAllItems(cblAccounts, false);
                SelectAccountsFrom(cblAccounts, criteria.Accounts);
            }
            if (criteria.Categories.Count == 0)
                ToggleAllItems(cblCategories, true);
            else
            {
                ToggleAllItems(cblCategories, false);
                SelectCategoriesFrom(cblCategories, criteria.Categories);
            }
            if (criteria.Payees.Count == 0)
                ToggleAllItems(cblPayees, true);
            else
            {
                ToggleAllItems(cblPayees, false);
                SelectPayeesFrom(cblPayees, criteria.Payees);
            }
        }

        private void SelectAccountsFrom(CheckedListBox list, List<Account> accounts)
        {
            foreach (Account acct in accounts)
            {
                // Matches on AccountNumber, the text BindAccounts puts in the list. A missing
                // entry gives -1 and is skipped, and FindStringExact returns only the first of
                // duplicate texts.
                int index = list.FindStringExact(acct.AccountNumber);
                if (index >= 0) list.SetItemChecked(index, true);
            }
        }

        private void SelectCategoriesFrom(CheckedListBox list, List<Category> categories)
        {
            foreach (Category category in categories)
            {
                // Matches on Name, the text BindCategories adds; names not in the list are
                // skipped.
                int index = list.FindStringExact(category.Name);
                if (index >= 0) list.SetItemChecked(index, true);
            }
        }

        private void SelectPayeesFrom(CheckedListBox list, List<Payee> payees)
        {
            foreach (Payee payee in payees)
            {
                // Matches on Name, the text BindPayees adds; names not in the list are skipped.
                int index = list.FindStringExact(payee.Name);
                if (index >= 0) list.SetItemChecked(index, true);
            }
        }

        /// <summary>
        /// Turns checked positions into entities by index. Example: checked indices 0 and 2 over
        /// [A, B, C] give [A, C]. An index past the end of entityList throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private List<T> SelectedEntities<T>(CheckedListBox list, List<T> entityList)
        {
            List<T> selectedEntities = new List<T>();
            foreach (int index in list.CheckedIndices)
            {
                selectedEntities.Add(entityList[index]);
            }
            return selectedEntities;
        }

        /**
               * Utility method to toggle all items in a CheckedListBox at once
               **/

        private void ToggleAllItems(CheckedListBox list, bool isChecked)
        {
            // SetItemChecked is called once per item, so each item raises its own ItemCheck.
            for (int i = 0; i < list.Items.Count; i++)
            {
                list.SetItemChecked(i, isChecked);
            }
        }

        #endregion

        #region Binding methods for the controls

        private void BindAccounts()
        {
            // Clearing drops all check marks. Items are added in broker order, which is the index
            // order SelectedEntities relies on.
            cblAccounts.Items.Clear();
            List<Account> accounts = new AccountBroker().AllAccounts();
            accounts.ForEach(account => cblAccounts.Items.Add(account.AccountNumber));
        }

        private void BindCategories()
        {
            cblCategories.Items.Clear();
            List<Category> categories = new CategoryBroker().AllCategories();
            categories.ForEach(category => cblCategories.Items.Add(category.Name));
        }

        private void BindPayees()
        {
            cblPayees.Items.Clear();
            List<Payee> payees = new PayeeBroker().AllPayees();
            payees.ForEach(payee => cblPayees.Items.Add(payee.Name));
        }

        private void BindDateRanges()
        {
            // Key is both the text shown and the value, so SelectedValue is the string used to
            // index DateRangeProvider.DateRanges.
            cbDateRanges.DisplayMember = "Key";
            cbDateRanges.ValueMember = "Key";
            // The data source is a copy of the provider's pairs; DefaultCriteriaFor later swaps in
            // its own filtered copies.
            cbDateRanges.DataSource =
                new List<KeyValuePair<string, DateRange>>(DateRangeProvider.DateRanges);
            // Setting the selection after the data source lets cbDateRanges_SelectedIndexChanged
            // fill the pickers.
            cbDateRanges.SelectedValue = DateRangeProvider.CURRENT_MONTH;
        }

        #endregion

        #region Logic for setting Date Range on Changing Report

        /**
         * Populate the Report type -to- report User Control static mapping.
         **/

        private void BuildReportControlMap()
        {
            // Built at the end of StartUp, after every report control exists; a new report type
            // needs an entry here or DisplayReportControl throws.
            ReportControlMap = new Dictionary<ReportTypes, UserControl>();
            ReportControlMap.Add(ReportTypes.Category, ReportByCategory);
            ReportControlMap.Add(ReportTypes.Month, ReportByMonth);
            ReportControlMap.Add(ReportTypes.Payee, ReportByPayee);
            ReportControlMap.Add(ReportTypes.Budget, ReportByBudget);
            ReportControlMap.Add(ReportTypes.Transactions, TransactionList);
            ReportControlMap.Add(ReportTypes.CategoryOverMonths, ReportByCategoryOverMonth);
            ReportControlMap.Add(ReportTypes.CategoryOverYears, ReportByCategoryOverYear);
            ReportControlMap.Add(ReportTypes.PayeeOverMonths, ReportByPayeeOverMonth);
            ReportControlMap.Add(ReportTypes.PayeeOverYears, ReportByPayeeOverYear);
        }

        private void DefaultCriteriaFor(ReportTypes type)
        {
            // Works on a copy, so removing an entry does not change DateRangeProvider.DateRanges.
            List<KeyValuePair<string, DateRange>> dateRanges =
                new List<KeyValuePair<string, DateRange>>(DateRangeProvider.DateRanges);

            switch (type)
            {
                case ReportTypes.Transactions:
                    cbDateRanges.DataSource = dateRanges;
                    cbDateRanges.SelectedValue = DateRangeProvider.CURRENT_MONTH;
                    break;
                case ReportTypes.Budget:
                    // The budget, over-months, over-years and payee-over types drop ALL from their
                    // choices. If ALL is absent, Find returns a default pair and Remove does
                    // nothing.
                    dateRanges.Remove(dateRanges.Find(pair => pair.Key == DateRangeProvider.ALL));
                    cbDateRanges.DataSource = dateRanges;
                    cbDateRanges.SelectedValue = DateRangeProvider.CURRENT_MONTH;
                    break;
                case ReportTypes.CategoryOverMonths:
                    dateRanges.Remove(dateRanges.Find(pair => pair.Key == DateRangeProvider.ALL));
                    cbDateRanges.DataSource = dateRanges;
                    cbDateRanges.SelectedValue = DateRangeProvider.LAST_3_MONTHS;
                    break;
                // Example: CategoryOverYears shows the list without ALL and selects LAST_3_YEARS,
                // and the final line below puts that range into the pickers.
                case ReportTypes.CategoryOverYears:
                    dateRanges.Remove(dateRanges.Find(pair => pair.Key == DateRangeProvider.ALL));
                    cbDateRanges.DataSource = dateRanges;
                    cbDateRanges.SelectedValue = DateRangeProvider.LAST_3_YEARS;
                    break;
                case ReportTypes.Month:
                    cbDateRanges.DataSource = dateRanges;
                    cbDateRanges.SelectedValue = DateRangeProvider.LAST_3_MONTHS;
                    break;
                case ReportTypes.Payee:
                    cbDateRanges.DataSource = dateRanges;
                    cbDateRanges.SelectedValue = DateRangeProvider.CURRENT_MONTH;
                    break;
                case ReportTypes.PayeeOverMonths:
                    dateRanges.Remove(dateRanges.Find(pair => pair.Key == DateRangeProvider.ALL));
                    cbDateRanges.DataSource = dateRanges;
                    cbDateRanges.SelectedValue = DateRangeProvider.LAST_3_MONTHS;
                    break;
                case ReportTypes.PayeeOverYears:
                    dateRanges.Remove(dateRanges.Find(pair => pair.Key == DateRangeProvider.ALL));
                    cbDateRanges.DataSource = dateRanges;
                    cbDateRanges.SelectedValue = DateRangeProvider.LAST_3_YEARS;
                    break;
                default:
                    cbDateRanges.DataSource = dateRanges;
                    cbDateRanges.SelectedValue = DateRangeProvider.CURRENT_MONTH;
                    break;
            }
            // Sets the pickers directly from the selected key, whichever case ran, so the dates
            // match the default.
            SetDatePickerValues(DateRangeProvider.DateRanges[cbDateRanges.SelectedValue.ToString()]);
        }

        #endregion

        #region Start Up

        private void StartUp()
        {
            // Create Reports List Control
            ReportListControl = new ReportListControl();
            // The list is created and shown first, so the tab opens on it.
            ReportListControl.Dock = DockStyle.Fill;
            ReportListControl.ReportSelectedEvent += ReportListControl_ReportSelectedEvent;
            ReportListControl.RefreshControl();
            DisplayReportList();

            // Create Report Controls
            ReportByCategory = new ReportByCategory();
            ReportByCategory.Dock = DockStyle.Fill;
            ReportByCategory.CategorySelectedEvent += ReportByCategory_CategorySelectedEvent;
            ReportByMonth = new ReportByMonth();
            ReportByMonth.Dock = DockStyle.Fill;
            ReportByMonth.MonthSelectedEvent += ReportByMonth_MonthSelectedEvent;
            ReportByPayee = new ReportByPayee();
            ReportByPayee.Dock = DockStyle.Fill;
            ReportByPayee.PayeeSelectedEvent += ReportByPayee_PayeeSelectedEvent;
            // A second ReportByCategory, wired to the sub-category handler so its clicks lead to
            // transactions instead of another level.
            ReportBySubCategory = new ReportByCategory();
            ReportBySubCategory.Dock = DockStyle.Fill;
            ReportBySubCategory.CategorySelectedEvent += ReportBySubCategory_CategorySelectedEvent;

            ReportByCategoryOverMonth = new ReportByCategoryOverMonth();
            ReportByCategoryOverMonth.Dock = DockStyle.Fill;
            ReportByCategoryOverMonth.CategorySelectedEvent += ReportByCategoryOverMonth_CategorySelectedEvent;
            ReportBySubCategoryOverMonth = new ReportByCategoryOverMonth();
            ReportBySubCategoryOverMonth.Dock = DockStyle.Fill;
            ReportBySubCategoryOverMonth.CategorySelectedEvent += ReportBySubCategoryOverMonth_CategorySelectedEvent;

            ReportByCategoryOverYear = new ReportByCategoryOverYear();
            ReportByCategoryOverYear.Dock = DockStyle.Fill;
            ReportByCategoryOverYear.CategorySelectedEvent += ReportByCategoryOverYear_CategorySelectedEvent;
            ReportBySubCategoryOverYear = new ReportByCategoryOverYear();
            ReportBySubCategoryOverYear.Dock = DockStyle.Fill;
            ReportBySubCategoryOverYear.CategorySelectedEvent += ReportBySubCategoryOverYear_CategorySelectedEvent;

            // Transaction List user control
            TransactionList = new TransactionList();
            // No selection event is wired, so the transaction list ends the drill-down.
            TransactionList.Dock = DockStyle.Fill;

            ReportByBudget = new ReportByBudget();
            ReportByBudget.CategorySelectedEvent += ReportByBudget_CategorySelectedEvent;
            ReportByBudget.Dock = DockStyle.Fill;

            // No selection handlers are attached to the payee-over-month and payee-over-year
            // views, so they offer no drill-down from here.
            ReportByPayeeOverMonth = new ReportByPayeeOverMonth();
            ReportByPayeeOverMonth.Dock = DockStyle.Fill;
            ReportByPayeeOverYear = new ReportByPayeeOverYear();
            ReportByPayeeOverYear.Dock = DockStyle.Fill;

            // Items must be bound before SelectAllCriteria can check them.
            BindControls();
            SelectAllCriteria();

            BuildReportControlMap();
        }

        #endregion

        #region Properties

        private void BindControls()
        {
            // Each list is reloaded from its broker, and the date combo is reset to its default.
            BindAccounts();
            BindCategories();
            BindPayees();
            BindDateRanges();
        }

        /**
         * Inspects if Report List is Displayed, in which case there is no report to refresh.
         **/

        private bool IsReportListDisplayed
        {
            get
            {
                // False when the panel is empty; otherwise only the first child is checked, which
                // ShowControl keeps as the only one.
                if (pnlReportsFill.Controls.Count > 0)
                {
                    if (pnlReportsFill.Controls[0] is ReportListControl)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        #endregion
    }
}
