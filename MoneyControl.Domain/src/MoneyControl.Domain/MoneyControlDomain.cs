/*
 * Holds the core domain types: parties and their addresses, account types and groups, accounts
 * with their transactions, and report criteria. Transaction and Payee share category handling. A
 * transaction whose own category is missing or UnAssigned shows its payee's category, and setting
 * a transaction's category also fills in a payee that is still UnAssigned. Transaction records a
 * changed flag and the previous amount whenever Amount is set, and Account keeps Balance in step
 * when InitialBalance changes. ReportCriteria ties a named range from DateRangeProvider to lists
 * of accounts, categories and payees, and can round-trip itself through binary serialization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Framework.Domain;
using System.Data;
using System.Linq;
namespace MoneyControl.Domain
{
    /// <summary>
    /// A named counterparty with optional abbreviation, website and addresses; Payee builds on it.
    /// </summary>
    [Serializable]
    public class Party : DomainBase
    {
        private string _name;
        private string _Abbreviation;
        private string _Comments;
        private string _webSite;
        private IList<PartyAddress> _partyAddresses;

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public virtual string Abbreviation
        {
            get { return _Abbreviation; }
            set { _Abbreviation = value; }
        }

        public virtual string Comments
        {
            get { return _Comments; }
            set { _Comments = value; }
        }

        public virtual string WebSite
        {
            get { return _webSite; }
            set { _webSite = value; }
        }

        public virtual IList<PartyAddress> PartyAddresses
        {
            get { return _partyAddresses; }
            set { _partyAddresses = value; }
        }

        public Party()
        {
        }

        public Party(string name, string abbreviation, string comments, string webSite)
        {
            this.Name = name;
            this.Abbreviation = abbreviation;
            this.Comments = comments;
            this.WebSite = webSite;

            // Only this constructor creates the address list; the parameterless one leaves
            // PartyAddresses null.
            this.PartyAddresses = new List<PartyAddress>();
        }
    }
    [Serializable]
    public class TypeOfAccountGroup : ReferenceValue
    {
        public TypeOfAccountGroup()
            : base()
        {
        }

        public TypeOfAccountGroup(string description, long ranking, bool active): base(description, ranking, active)
        {

        }
    }

    [Serializable]
    public class PartyAddress : DomainBase
    {
        #region Private Variables
        private string _line1;
        private string _line2;
        private string _city;
        private string _state;
        /// <summary>
        /// Nullable so an address can have no zip code. Because it is stored as a number, leading
        /// zeros are not kept.
        /// </summary>
        private int? _zipCode;
        private string _country;
        private Party _party;
        #endregion

        public virtual string Line1
        {
            get { return _line1; }
            set { _line1 = value; }
        }

        public virtual string Line2
        {
            get { return _line2; }
            set { _line2 = value; }
        }

        public virtual string City
        {
            get { return _city; }
            set { _city = value; }
        }

        public virtual string State
        {
            get { return _state; }
            set { _state = value; }
        }

        public virtual int? ZipCode
        {
            get { return _zipCode; }
            set { _zipCode = value; }
        }

        public virtual string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        public virtual Party Party
        {
            get { return _party; }
            set { _party = value; }
        }

        public PartyAddress()
        {
        }
    }
    [Serializable]
    public class TypeOfAccount : ReferenceValue
    {
        public TypeOfAccount()
            : base()
        {
        }

        public TypeOfAccount(string description, long ranking, bool active): base(description, ranking, active)
        {

        }
    }

    /// <summary>
    /// Everything a report run needs: a date range chosen by name or set directly when customized,
    /// an optional second range, and the accounts, categories and payees to include.
    /// </summary>
    [Serializable]
    public class ReportCriteria
    {
        private string i_DateRangeDescription;
        private DateRange i_DateRange;
        private DateRange _dueDateRange;
        private List<Account> _accounts;
        private List<Category> _categories;
        private List<Payee> _payees;
        private Category _parentCategory;
        private Category _subCategory;
        private Payee _subPayee;

        /// <summary>
        /// Reads an object written by SerializedBinaryData. The as-cast returns null when the
        /// stream holds a different type.
        /// </summary>
        public static ReportCriteria ReportCriteriaFrom(byte[] binary)
        {
            ReportCriteria rc = null;
            using (MemoryStream ms = new MemoryStream(binary))
            {
                BinaryFormatter bf = new BinaryFormatter();
                rc = bf.Deserialize(ms) as ReportCriteria;
            }
            return rc;
        }

        /// <summary>
        /// Serializes every field of the object graph, so referenced accounts, categories (with
        /// their parents and subcategories) and payees are written too. Every type reached must be
        /// marked Serializable, or Serialize throws.
        /// </summary>
        public byte[] SerializedBinaryData()
        {
            byte[] result = null;
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, this);
                ms.Seek(0, SeekOrigin.Begin);
                result = ms.ToArray();
            }
            return result;
        }


        public DateRange DateRange
        {
            get
            {
                return i_DateRange;
            }
            set
            {
                // Ignored unless DateRangeDescription is already CUSTOMIZED, so set the
                // description first. For named ranges, the description setter supplies the range.
                if (DateRangeDescription == DateRangeProvider.CUSTOMIZED)
                {
                    i_DateRange = value;
                }
            }
        }

        public DateRange SubDateRange
        {
            get
            {
                return _dueDateRange;
            }
            set
            {
                _dueDateRange = value;
            }
        }

        public List<Account> Accounts
        {
            get { return _accounts; }
            set { _accounts = value; }
        }

        public List<Category> Categories
        {
            get { return _categories; }
            set { _categories = value; }
        }
        public List<Payee> Payees
        {
            get { return _payees; }
            set { _payees = value; }
        }
        public Category ParentCategory
        {
            get { return _parentCategory; }
            set { _parentCategory = value; }
        }
        public Category SubCategory
        {
            get { return _subCategory; }
            set { _subCategory = value; }
        }

        public Payee SubPayee
        {
            get { return _subPayee; }
            set { _subPayee = value; }
        }

        public string DateRangeDescription
        {
            get
            {
                return i_DateRangeDescription;
            }
            set
            {
                // A named range replaces i_DateRange with the table's own DateRange instance, not
                // a copy. A name missing from the table throws KeyNotFoundException, and null
                // throws ArgumentNullException. Choosing CUSTOMIZED keeps whatever range was
                // there.
                if (value != DateRangeProvider.CUSTOMIZED)
                {
                    this.i_DateRange = DateRangeProvider.DateRanges[value];
                }
                i_DateRangeDescription = value;
            }
        }

        /// <summary>
        /// Starts with no date range or description and with empty lists.
        /// </summary>
        public ReportCriteria()
            : this(null, new List<Account>(), 
                            new List<Category>(), new List<Payee>(),
                            null, null, null)
        {
        }

        public ReportCriteria(DateRange range, 
            List<Account> accounts, List<Category> categories, List<Payee> payees,
            Category parentCategory, Category subCategory,DateRange subDateRange)
        {
            // Assigns the field directly, so the CUSTOMIZED check in the DateRange setter does not
            // apply here. DateRangeDescription stays null and SubPayee is not set.
            this.i_DateRange = range;
            this.Accounts   = accounts;
            this.Categories = categories;
            this.Payees     = payees;
            this.ParentCategory = parentCategory;
            this.SubCategory = subCategory;
            this.SubDateRange = subDateRange;
        }
    }
    #region Download data classes
    /// <summary>
    /// A single account entry whose signed amount is held as either Income (positive) or Expense
    /// (zero or negative). Its category can fall back to the payee's.
    /// </summary>
    [Serializable]
    public class Transaction : DomainBase
    {
        /// <summary>
        /// The category seen just before the last SetCategory call; CategoryChangedFromUnAssigned
        /// reads it.
        /// </summary>
        private Category oldCategory;
        private Category i_Category;
        #region Private Variables

        private bool _amountChanged;
        private decimal? _oldAmount;
        private Account _account;
        private Payee _payee;
        private DateTime _transactionDate;
        private DateTime _dueDate;
        private string _notes;
        private string _description;
        private decimal? _expenses;
        private decimal? _income;

        #endregion

        #region Domain Properties

        #region Expose to other classes

        public virtual bool AmountChanged
        {
            get { return _amountChanged; }
            protected set { _amountChanged = value; }
        }

        /// <summary>
        /// Amount as it read just before the most recent Amount assignment. AmountSaved leaves it
        /// in place.
        /// </summary>
        public virtual decimal? OldAmount
        {
            get { return _oldAmount; }
            protected set { _oldAmount = value; }
        }

        //The changed amount is now in the account's balance
        public virtual void AmountSaved()
        {
            // Only clears the flag; OldAmount still holds the earlier value.
            AmountChanged = false;
        }

        public virtual Account Account
        {
            get { return _account; }
            set { _account = value; }
        }

        public virtual Payee Payee
        {
            get { return _payee; }
            set { _payee = value; }
        }

        public virtual void SetCategory(Category category)
        {
            // Reads through the Category getter. When the own category is missing or UnAssigned,
            // the recorded old value can therefore be the payee's category.
            if (this.Category != null)
                oldCategory = this.Category;
            else oldCategory = null;
            this.Category = category;
        }

        public virtual bool CategoryChangedFromUnAssigned()
        {
            // True only for a saved transaction (Oid above 0) that had no category, even through
            // its payee, before the last SetCategory call and now has one other than UnAssigned. A
            // previous UnAssigned category counts as a category here, unlike in Payee's version.
            return Oid > 0 && oldCategory == null && this.Category != null && this.Category.Name != Category.UN_ASSIGNED_CATEGORY_NAME;
        }

        #endregion

        #region Others

        public virtual Category Category
        {
            get {
                // The transaction's own category wins unless it is null or UnAssigned. In that
                // case the payee's category is used if there is one; otherwise the own value (null
                // or UnAssigned) is returned.
                if (i_Category != null && i_Category.Name != Category.UN_ASSIGNED_CATEGORY_NAME)
                {
                    return i_Category;
                }
                else
                {
                    if (this.Payee != null && this.Payee.Category != null)
                    {
                        return this.Payee.Category;
                    }
                    else
                    {
                        return i_Category;
                    }
                }
            }
            protected set 
            {
                // A payee still on UnAssigned takes this category through its SetCategory, so
                // other transactions for that payee fall back to it. A payee with no category or a
                // real one is left alone.
                if (this.Payee != null)
                {
                    if (this.Payee.Category != null && this.Payee.Category.Name == Category.UN_ASSIGNED_CATEGORY_NAME)
                    {
                        this.Payee.SetCategory(value);
                    }
                }
                i_Category = value;
            }
        }

        public virtual DateTime TransactionDate
        {
            get { return _transactionDate; }
            set { _transactionDate = value; }
        }

        public virtual DateTime PostedDate
        {
            get { return _dueDate; }
            set { _dueDate = value; }
        }

        public virtual string Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }

        public virtual TypeOfTransaction TransactionType
        {
            get
            {
                // Zero counts as a withdrawal, matching the Amount setter, which stores zero as an
                // Expense.
                return (this.Amount > 0) ? TypeOfTransaction.Deposit : TypeOfTransaction.Withdrawal;
            }
        }

        public virtual string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public virtual decimal Amount
        {
            get
            {
                // Expense wins when set; with neither set, the amount is 0. Rounding applies only
                // to the value read.
                return Expense.HasValue ? Math.Round(Expense.Value, 2) : (Income.HasValue ? Math.Round(Income.Value, 2): 0);   
            }
            set
            {
                //Mark Amount is changed
                AmountChanged = true; 
                // Captured before Income or Expense change, so it holds the previous reading; on a
                // new transaction it is 0.
                OldAmount = Amount;

                // Positive values go to Income and clear Expense. Zero and negatives go to Expense
                // and clear Income, keeping their sign. Setting -25.50 gives Expense -25.50,
                // Income null, Amount -25.50 and TransactionType Withdrawal.
                if (value > 0)
                {
                    Income    = value;
                    Expense   = null;
                }
                else
	            {
                    Expense   = value;
                    Income    = null;
		        }
            }
        }

        public virtual decimal? Expense
        {
            get { return _expenses; }
            set { _expenses = value; }
        }

        public virtual decimal? Income
        {
            get { return _income; }
            set { _income = value; }
        }
        #endregion
        #endregion

        #region Export Data Methods
        /// <summary>
        /// Fills a caller-supplied row whose table must already have these columns, and Account
        /// must be set. Expense, Income, category and payee columns are written only when a value
        /// exists; otherwise they keep the row's existing value.
        /// </summary>
        public virtual DataRow TranDataRow(DataRow row)
        {
            row["OID"]              = this.Oid;
            row["AccountID"]        = this.Account.Oid;
            row["TransactionDate"]  = this.TransactionDate;
            row["PostedDate"]       = this.PostedDate;
            if (this.Expense.HasValue) row["Expense"] = this.Expense.Value;
            if (this.Income.HasValue) row["Income"] = this.Income.Value;
            if (this.Category != null)
            {
                // Uses the Category getter, so the payee's category may be written when the
                // transaction has none. CategoryName holds the full path, such as Food->Dining.
                row["CategoryId"]   = this.Category.Oid;
                row["CategoryName"] = this.Category.DisplayString;
            }
            if (this.Payee != null)
            {
                row["PayeeId"]      = this.Payee.Oid;
                row["PayeeName"]    = this.Payee.Name;
            }
            row["Description"]      = this.Description;
            row["Notes"]            = this.Notes;
            return row;
        }
        #endregion

        public Transaction()
            : base()
        {
        }

        public Transaction(Payee payee, Category category, DateTime transactionDate,
                decimal amount, DateTime postedDate, string description,
                string notes)
        {
            // Payee is assigned before Category because the Category setter reads it. Setting
            // Amount here marks AmountChanged, with OldAmount 0.
            this.Payee              = payee; 
            this.Category           = category;
            this.TransactionDate           = transactionDate;
            this.Amount           = amount;
            this.PostedDate = postedDate;

            this.Description = description; 
            this.Notes      = notes;
        }

        public static Transaction New(Account account)
        {
            // Both dates default to the current local time. The transaction is not added to
            // account.Transactions here.
            return new Transaction()
            {
                TransactionDate = DateTime.Now,
                PostedDate      = DateTime.Now,
                Account         = account
            };
        }
    }

    /// <summary>
    /// A bank account with a running Balance and the InitialBalance it started from. Transactions
    /// is null until assigned.
    /// </summary>
    [Serializable]
    public class Account : DomainBase
    {
        decimal i_Balance, i_InitialBalance;
        #region Private Variables
        private TypeOfAccountGroup _accountGroup;
        private TypeOfAccount _accountType;
        private string _accountNumber;
        private Bank _bank;
        private bool _isClosed;
        private DateTime _dateOpened;

        private IList<Transaction> _transactions;
        #endregion

        #region Properties
        public virtual TypeOfAccountGroup AccountGroup
        {
            get { return _accountGroup; }
            set { _accountGroup = value; }
        }

        public virtual TypeOfAccount AccountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }

        public virtual string AccountNumber
        {
            get { return _accountNumber; }
            set { _accountNumber = value; }
        }

        public virtual Bank Bank
        {
            get { return _bank; }
            set { _bank = value; }
        }

        public virtual bool IsClosed
        {
            get { return _isClosed; }
            set { _isClosed = value; }
        }

        public virtual decimal InitialBalance
        {
            get { return Math.Round(i_InitialBalance, 2); }
            set 
            {
                if (i_InitialBalance != value)
                {
                    // Shifts Balance by the change in the opening amount. With Balance 100 and
                    // InitialBalance 20, setting InitialBalance to 50 leaves Balance at 130. The
                    // comparison uses the unrounded stored values.
                    this.Balance = Balance + value - i_InitialBalance;
                }
                i_InitialBalance = value; 
            }
        }

        public virtual decimal Balance
        {
            get { return Math.Round(i_Balance, 2); }
            set { i_Balance = value; }
        }

        public virtual DateTime DateOpened
        {
            get { return _dateOpened; }
            set { _dateOpened = value; }
        }

        public virtual IList<Transaction> Transactions
        {
            get { return _transactions; }
            set { _transactions = value; }
        }
        #endregion

        public Account()
            : base()
        {

        }

        public Account(string accountNumber,
                    TypeOfAccountGroup accountGroup,
                    Bank bank, bool isClosed,
                    TypeOfAccount accountType, DateTime dateOpened,
                    decimal initialBalance, decimal balance)
        {
            this.AccountNumber = accountNumber;
            this.AccountGroup = accountGroup;
            this.AccountType = accountType;
            this.IsClosed = isClosed;
            this.DateOpened = dateOpened;
            // InitialBalance first moves Balance from 0 to initialBalance, then the next line
            // overwrites it. A new account's Balance therefore equals the balance argument, not
            // the sum.
            this.InitialBalance = initialBalance;
            this.Balance = balance;
            this.Bank = bank;
        }
    }

    /// <summary>
    /// Holds one string, Data, with no logic of its own.
    /// </summary>
    public class License : DomainBase
    {
        private string _data;

        public virtual string Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public License()
        {

        }
    }
    #endregion
}
