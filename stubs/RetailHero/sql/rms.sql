-- Stand-in for the POS host's store database (RMS): only the tables and columns VellaNia reads or writes.
CREATE TABLE Store (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Name nvarchar(50) NOT NULL, StoreCode nvarchar(20) NOT NULL)
GO
CREATE TABLE Register (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Number smallint NOT NULL, Printer1Options int NOT NULL DEFAULT 0, Printer2Options int NOT NULL DEFAULT 0)
GO
CREATE TABLE Configuration (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, StoreID int NOT NULL, StoreName nvarchar(50) NOT NULL, StoreState nvarchar(20) NULL,
    ProcessorID nvarchar(50) NULL, Options2 int NOT NULL DEFAULT 0)
GO
CREATE TABLE Tender (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, DisplayOrder int NOT NULL DEFAULT 0, AdditionalDetailType int NOT NULL DEFAULT 0,
    Code nvarchar(10) NOT NULL, Description nvarchar(25) NOT NULL, AllowMultipleEntries bit NOT NULL DEFAULT 1, DoNotPopCashDrawer bit NOT NULL DEFAULT 0,
    PreventOverTendering bit NOT NULL DEFAULT 0, MaximumAmount money NOT NULL DEFAULT 0)
GO
CREATE TABLE TenderEntry (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, TransactionNumber int NOT NULL, TenderID int NOT NULL, Description nvarchar(25) NOT NULL,
    AccountHolder nvarchar(50) NULL, Amount money NOT NULL DEFAULT 0, AmountForeign money NOT NULL DEFAULT 0)
GO
CREATE TABLE [Transaction] (TransactionNumber int IDENTITY(1,1) NOT NULL PRIMARY KEY, StoreID int NOT NULL, BatchNumber int NOT NULL, CustomerID int NOT NULL DEFAULT 0,
    CashierID int NOT NULL, Status int NOT NULL DEFAULT 0, ExchangeID int NOT NULL DEFAULT 0, ChannelType int NOT NULL DEFAULT 0, RecallID int NOT NULL DEFAULT 0,
    RecallType int NOT NULL DEFAULT 0, Time datetime NOT NULL, Total money NOT NULL DEFAULT 0, SalesTax money NOT NULL DEFAULT 0, ReferenceNumber nvarchar(50) NULL)
GO
CREATE TABLE TransactionEntry (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, TransactionNumber int NOT NULL, StoreID int NOT NULL, ItemID int NOT NULL,
    SalesRepID int NOT NULL DEFAULT 0, FullPrice money NOT NULL DEFAULT 0, Price money NOT NULL DEFAULT 0, PriceSource smallint NOT NULL DEFAULT 0,
    Quantity real NOT NULL DEFAULT 0, Comment nvarchar(255) NOT NULL DEFAULT '')
GO
CREATE TABLE TenderTotals (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, BatchNumber int NOT NULL, TenderID int NOT NULL, Shift money NOT NULL DEFAULT 0, ShiftForeign money NOT NULL DEFAULT 0)
GO
CREATE TABLE Batch (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, BatchNumber int NOT NULL, Sales money NOT NULL DEFAULT 0, SalesPlusTax money NOT NULL DEFAULT 0, TotalTendered money NOT NULL DEFAULT 0)
GO
CREATE TABLE DailySales (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Type int NOT NULL, TypeID int NOT NULL, StoreID int NOT NULL, Date datetime NOT NULL, Total money NOT NULL DEFAULT 0)
GO
CREATE TABLE Item (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, ItemType int NOT NULL DEFAULT 0, ItemLookupCode nvarchar(25) NOT NULL, ItemLookupCodeModifier nvarchar(25) NOT NULL DEFAULT '',
    Description nvarchar(30) NOT NULL, Price money NOT NULL DEFAULT 0, Quantity float NOT NULL DEFAULT 0, PriceMustBeEntered bit NOT NULL DEFAULT 0,
    Inactive bit NOT NULL DEFAULT 0, Active bit NOT NULL DEFAULT 1)
GO
CREATE TABLE CustomButtons (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Number int NOT NULL, Style int NOT NULL DEFAULT 0, Caption nvarchar(50) NOT NULL,
    Command nvarchar(255) NOT NULL, Description nvarchar(255) NULL, Picture varbinary(max) NULL)
GO
