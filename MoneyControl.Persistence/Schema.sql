-- MoneyControl database schema (SQLite): tables and columns follow the Fluent maps and conventions
CREATE TABLE Parties (OID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, Abbreviation TEXT, Comments TEXT, WebSite TEXT);
CREATE TABLE Banks (OID INTEGER PRIMARY KEY REFERENCES Parties(OID), BankImagePath TEXT);
CREATE TABLE Categories (OID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT NOT NULL, Comments TEXT,
    ParentCategoryId INTEGER REFERENCES Categories(OID), SortOrder INTEGER NOT NULL DEFAULT 0, IsEnabled INTEGER NOT NULL DEFAULT 1,
    BudgetAmount NUMERIC NOT NULL DEFAULT 0, IsIncome INTEGER NOT NULL DEFAULT 0, BudgetPeriod INTEGER NOT NULL DEFAULT 30, CreatedDate DATETIME);
CREATE TABLE Payees (OID INTEGER PRIMARY KEY REFERENCES Parties(OID), CategoryId INTEGER REFERENCES Categories(OID));
CREATE TABLE TypesOfAccountGroup (OID INTEGER PRIMARY KEY AUTOINCREMENT, Description TEXT, SortOrder INTEGER, IsEnabled INTEGER);
CREATE TABLE TypesOfAccount (OID INTEGER PRIMARY KEY AUTOINCREMENT, Description TEXT, SortOrder INTEGER, IsEnabled INTEGER);
CREATE TABLE Accounts (OID INTEGER PRIMARY KEY AUTOINCREMENT, AccountNumber TEXT, OpenedDate DATETIME, IsClosed INTEGER NOT NULL DEFAULT 0,
    InitialBalance NUMERIC NOT NULL DEFAULT 0, Balance NUMERIC NOT NULL DEFAULT 0, BankId INTEGER REFERENCES Banks(OID),
    AccountGroupTypeId INTEGER REFERENCES TypesOfAccountGroup(OID), AccountTypeId INTEGER REFERENCES TypesOfAccount(OID));
CREATE TABLE Transactions (OID INTEGER PRIMARY KEY AUTOINCREMENT, AccountId INTEGER REFERENCES Accounts(OID), CategoryId INTEGER REFERENCES Categories(OID),
    PayeeId INTEGER REFERENCES Payees(OID), TransactionDate DATETIME, PostedDate DATETIME, Income NUMERIC, Expense NUMERIC, Description TEXT, Notes TEXT);
CREATE TABLE FavoriteReports (OID INTEGER PRIMARY KEY AUTOINCREMENT, Description TEXT, ReportType INTEGER, CriteriaBytes BLOB, ByteLength INTEGER);
CREATE TABLE License (OID INTEGER PRIMARY KEY AUTOINCREMENT, Data TEXT);

INSERT INTO Categories (Name, Comments, SortOrder, IsEnabled, BudgetAmount, IsIncome, BudgetPeriod, CreatedDate)
    VALUES ('UnAssigned', 'Transactions and payees with no category', 0, 1, 0, 0, 30, CURRENT_TIMESTAMP);
INSERT INTO TypesOfAccountGroup (Description, SortOrder, IsEnabled) VALUES ('Checking', 1, 1), ('Savings', 2, 1), ('Credit Card', 3, 1), ('Cash', 4, 1);
INSERT INTO TypesOfAccount (Description, SortOrder, IsEnabled) VALUES ('Personal', 1, 1), ('Business', 2, 1);
