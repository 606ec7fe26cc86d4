-- WinPosApp database schema (MariaDB), loaded first into an empty database.
--
-- Posting convention
--   Every saved document writes its debit and credit lines into the one table `journal`
--   (one row per line: date, year/month/day, type, number, account, currency, Debit, Credit,
--   narration, user).  Each document is balanced per currency: SUM(Debit) = SUM(Credit).
--   Origin 'INV' = lines of an invoice/return (JvType = InvType, JvNumber = InvNbr);
--   Origin 'JV'  = vouchers (receipts, payments, discounts, charges, incomes, journal vouchers),
--                  numbered per (JvType, JvYear, JvMonth) from 1.
--   Amounts are kept in the document's own currency (CurCode); balances, statements and the
--   trial balance are read per currency from `journal`.  balance = SUM(Debit - Credit).
--     SAL  Dr account (client/cash) net total, Dr sales-discount acc invoice discount,
--          Cr sales acc (total less VAT), Cr sales-VAT acc VAT.
--     SRT  the reverse of SAL.
--     PUR, OPN  Cr account (supplier / opening acc) net total, Cr purchase-discount acc discount,
--          Dr purchase acc (total less VAT), Dr purchase-VAT acc VAT.
--     PRT  the reverse of PUR.
--     _WriteCashJournal (REC, PAY, DIS, ...): Dr toAcc, Cr fromAcc (money goes from -> to).
--     _WriteChargeJv: Dr DbAccount, Cr CrAccount.   _CreateUpdateJournal: the lines as given.
--   Stock on hand is read from invoice_lines: OPN, PUR, SRT are in; SAL, PRT are out.
--
-- Table-valued parameter convention
--   A TVP (@DetailTable, @DetailTranstTable, @DetailJvTable) arrives as a session TEMPORARY
--   table of the same name created LIKE the permanent table of that name below (which stands
--   for the SQL Server table type), its rows inserted in column order.  The permanent tables
--   therefore keep exactly the column order the C# code builds its DataTable in, and stay empty.
--   The procedures read the table by that name; it is not a CALL parameter.
--   Note: MariaDB refuses `CREATE TEMPORARY TABLE X LIKE X` (error 1066, same name); create it
--   with `CREATE TEMPORARY TABLE X SELECT * FROM X LIMIT 0` (same columns and types), after
--   `DROP TEMPORARY TABLE IF EXISTS X`.  The temporary table then hides the permanent one.

SET NAMES utf8mb4;
-- Procedure parameters and variables take the database's character set: make it utf8mb4.
ALTER DATABASE CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;

-- ---------------------------------------------------------------- users, company, currencies
CREATE TABLE users (
  UserId          INT AUTO_INCREMENT PRIMARY KEY,
  UserName        VARCHAR(20)  NOT NULL UNIQUE,
  PassWord        VARCHAR(20)  NOT NULL,
  FirstName       VARCHAR(50)  NOT NULL DEFAULT '',
  LastName        VARCHAR(50)  NOT NULL DEFAULT '',
  NameOfUser      VARCHAR(100) NOT NULL DEFAULT '',
  UserRole        VARCHAR(20)  NOT NULL DEFAULT 'User',
  DepCodeUser     INT          NOT NULL DEFAULT 0,
  EditTime        INT          NOT NULL DEFAULT 0,
  PostCodeUser    VARCHAR(10)  NOT NULL DEFAULT '',
  UserBiosSerial  VARCHAR(200) NOT NULL DEFAULT '',   -- device (BIOS serial) of the last sign-in
  IsSuccessLogin  TINYINT(1)   NOT NULL DEFAULT 0,    -- 1 while signed in on UserBiosSerial
  LangID          VARCHAR(5)   NOT NULL DEFAULT 'EN',
  Active          TINYINT(1)   NOT NULL DEFAULT 1,
  LastLogin       DATETIME     NULL,
  LastLogout      DATETIME     NULL
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE company (
  CompCode    VARCHAR(10)  NOT NULL PRIMARY KEY,
  CompName    VARCHAR(100) NOT NULL DEFAULT '',
  Address     VARCHAR(150) NOT NULL DEFAULT '',
  Street      VARCHAR(100) NOT NULL DEFAULT '',
  Email       VARCHAR(100) NOT NULL DEFAULT '',
  RegNumber   VARCHAR(50)  NOT NULL DEFAULT '',
  PhoneNbr    VARCHAR(30)  NOT NULL DEFAULT '',
  SmsPhone    VARCHAR(30)  NOT NULL DEFAULT '',
  VatNumber   VARCHAR(50)  NOT NULL DEFAULT '',
  DefaulCur   VARCHAR(2)   NOT NULL DEFAULT '',
  DefaultRate VARCHAR(20)  NOT NULL DEFAULT '',
  ReportPath  VARCHAR(200) NOT NULL DEFAULT '',
  WithVat     TINYINT(1)   NOT NULL DEFAULT 0,
  WithJob     TINYINT(1)   NOT NULL DEFAULT 0,
  CompImage   LONGBLOB     NULL
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- BaseSec: 1 = base currency, 2 = second currency, 0 = any other.
-- Rates: B_Rate * S_Rate is the rate a form uses for the currency; for the base row
-- S_Rate is the exchange rate (base units per second unit), for the second row B_Rate is.
CREATE TABLE currencies (
  CurCode    VARCHAR(2)    NOT NULL PRIMARY KEY,
  CurName    VARCHAR(30)   NOT NULL,
  CurSign    VARCHAR(4)    NOT NULL,
  CurDigits  INT           NOT NULL DEFAULT 2,
  B_Oper     VARCHAR(1)    NOT NULL DEFAULT '*',
  B_Rate     DECIMAL(18,4) NOT NULL DEFAULT 1,
  S_Oper     VARCHAR(1)    NOT NULL DEFAULT '*',
  S_Rate     DECIMAL(18,4) NOT NULL DEFAULT 1,
  Min_Rate   DECIMAL(18,4) NOT NULL DEFAULT 0,
  Black_Rate DECIMAL(18,4) NOT NULL DEFAULT 0,
  BaseSec    INT           NOT NULL DEFAULT 0,
  DefaultCur TINYINT(1)    NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- One row (Id = 1).
CREATE TABLE pos_settings (
  Id            INT          NOT NULL PRIMARY KEY,
  CurCode       VARCHAR(2)   NOT NULL,             -- defCur
  OtherCur      VARCHAR(2)   NOT NULL DEFAULT 'No',-- defOtherCur ('No' = none)
  CashAcc       VARCHAR(9)   NOT NULL,
  VisaAcc       VARCHAR(9)   NOT NULL DEFAULT '',
  SalesAcc      VARCHAR(9)   NOT NULL,
  SalesDiscAcc  VARCHAR(9)   NOT NULL,
  SalesVatAcc   VARCHAR(9)   NOT NULL,
  PurAcc        VARCHAR(9)   NOT NULL,
  PurDiscAcc    VARCHAR(9)   NOT NULL,
  PurVatAcc     VARCHAR(9)   NOT NULL,
  TrsAcc        VARCHAR(9)   NOT NULL DEFAULT '',
  PurDefaultAcc VARCHAR(9)   NOT NULL,
  OpnDefaultAcc VARCHAR(9)   NOT NULL,
  DefaultWhs    VARCHAR(10)  NOT NULL,             -- 'No' hides the column
  DefaultUnit   VARCHAR(10)  NOT NULL,             -- 'No' hides the column
  WithVat       TINYINT(1)   NOT NULL DEFAULT 0,
  IsSalDisc     TINYINT(1)   NOT NULL DEFAULT 0,
  IsPurDisc     TINYINT(1)   NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- ---------------------------------------------------------------- stock master files
CREATE TABLE warehouses (
  WhsCode       VARCHAR(10)  NOT NULL PRIMARY KEY,
  WarehouseName VARCHAR(100) NOT NULL DEFAULT ''
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE units (
  unitcode VARCHAR(10) NOT NULL PRIMARY KEY,
  `describe` VARCHAR(50) NOT NULL DEFAULT '',
  unitqty  INT         NOT NULL DEFAULT 1
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE categories (
  catcode  VARCHAR(20) NOT NULL PRIMARY KEY,
  `describe` VARCHAR(60) NOT NULL DEFAULT '',
  catorder INT         NOT NULL DEFAULT 0,
  catimage LONGBLOB    NULL
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE menus (
  menucode  VARCHAR(20) NOT NULL PRIMARY KEY,
  `describe`  VARCHAR(80) NOT NULL DEFAULT '',
  catcode   VARCHAR(20) NOT NULL DEFAULT '',
  menuorder INT         NOT NULL DEFAULT 0,
  menuimage LONGBLOB    NULL
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- A sub-menu code is unique within its menu (template codes repeat across menus).
CREATE TABLE submenus (
  menucode    VARCHAR(20) NOT NULL,
  submenucode VARCHAR(20) NOT NULL,
  `describe`    VARCHAR(50) NOT NULL DEFAULT '',
  suborder    INT         NOT NULL DEFAULT 0,
  subimage    LONGBLOB    NULL,
  PRIMARY KEY (menucode, submenucode)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE template_submenus (
  submenucode VARCHAR(20) NOT NULL PRIMARY KEY,
  `describe`    VARCHAR(50) NOT NULL DEFAULT '',
  suborder    INT         NOT NULL DEFAULT 0,
  subimage    LONGBLOB    NULL
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE items (
  itemcode     VARCHAR(20)   NOT NULL PRIMARY KEY,
  itemname     VARCHAR(100)  NOT NULL DEFAULT '',
  iteminfo     VARCHAR(254)  NOT NULL DEFAULT '',
  menucode     VARCHAR(20)   NOT NULL DEFAULT '',
  submenucode  VARCHAR(20)   NOT NULL DEFAULT '',
  itemorder    INT           NOT NULL DEFAULT 0,
  active       TINYINT(1)    NOT NULL DEFAULT 1,
  itemimage    LONGBLOB      NULL,
  itemunit     VARCHAR(10)   NOT NULL DEFAULT 'PCS',
  itemsize     VARCHAR(20)   NOT NULL DEFAULT '',
  itemref      VARCHAR(20)   NOT NULL DEFAULT '',
  itemmodel    VARCHAR(20)   NOT NULL DEFAULT '',
  s_price_ll   DECIMAL(18,4) NOT NULL DEFAULT 0,   -- sales price, base currency
  s_price_us   DECIMAL(18,4) NOT NULL DEFAULT 0,   -- sales price, second currency
  p_price_ll   DECIMAL(18,4) NOT NULL DEFAULT 0,   -- cost (last purchase/opening), base currency
  p_price_us   DECIMAL(18,4) NOT NULL DEFAULT 0,   -- cost, second currency
  min_level    INT           NOT NULL DEFAULT 0,
  locationref  VARCHAR(15)   NOT NULL DEFAULT '',
  itemcategory VARCHAR(20)   NOT NULL DEFAULT '',
  itemtype     VARCHAR(20)   NOT NULL DEFAULT 'Standard',
  mixcode      VARCHAR(20)   NOT NULL DEFAULT '',
  discount     DECIMAL(18,4) NOT NULL DEFAULT 0,   -- default line discount %
  vatperc      DECIMAL(18,4) NOT NULL DEFAULT 0,   -- VAT %
  KEY ix_items_menu (menucode, submenucode)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- ---------------------------------------------------------------- chart of accounts
CREATE TABLE ledgers (
  LedgerCode VARCHAR(5)   NOT NULL PRIMARY KEY,
  LedgerName VARCHAR(100) NOT NULL DEFAULT '',
  LedgerType VARCHAR(10)  NOT NULL DEFAULT '',
  FixType    TINYINT(1)   NOT NULL DEFAULT 0,     -- 1 = system ledger, cannot be deleted
  LedgerNote VARCHAR(150) NOT NULL DEFAULT '',
  ChartCode  VARCHAR(2)   NOT NULL DEFAULT ''     -- chart class (1..7)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Account groups: GrpCode drives the lists (CASH, FINANCIAL, CLIENT, SUPPLIER, INCOME, ...).
CREATE TABLE accgroups (
  GrpCode    VARCHAR(10)  NOT NULL PRIMARY KEY,
  GrpName    VARCHAR(50)  NOT NULL DEFAULT '',
  ChartCode  VARCHAR(2)   NOT NULL DEFAULT '',
  LedgerCode VARCHAR(5)   NOT NULL DEFAULT '',
  ParentGrp  VARCHAR(10)  NOT NULL DEFAULT ''
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE accounts (
  AccNumber  VARCHAR(9)   NOT NULL PRIMARY KEY,
  LedgerCode VARCHAR(5)   NOT NULL DEFAULT '',
  FullName   VARCHAR(100) NOT NULL,
  NickName   VARCHAR(50)  NOT NULL DEFAULT '',
  GrpCode    VARCHAR(10)  NOT NULL DEFAULT '',
  AccAddress VARCHAR(60)  NOT NULL DEFAULT '',
  AccEmail   VARCHAR(50)  NOT NULL DEFAULT '',
  SmsMobile  VARCHAR(14)  NOT NULL DEFAULT '',
  ChartCode  VARCHAR(2)   NOT NULL DEFAULT '',
  Notes      VARCHAR(250) NOT NULL DEFAULT '',
  AccStatus  INT          NOT NULL DEFAULT 1,     -- 1 active, 0 inactive (left out of lists)
  UserName   VARCHAR(20)  NOT NULL DEFAULT '',
  CreatedAt  DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY ix_acc_grp (GrpCode),
  KEY ix_acc_ledger (LedgerCode)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE charge_types (
  ChargeCode VARCHAR(12)  NOT NULL PRIMARY KEY,
  JvType     VARCHAR(3)   NOT NULL DEFAULT 'CHG',
  ChargeAcc  VARCHAR(9)   NOT NULL,
  ChargeName VARCHAR(100) NOT NULL DEFAULT '',
  FixType    TINYINT(1)   NOT NULL DEFAULT 0,
  ChargeNote VARCHAR(150) NOT NULL DEFAULT ''
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE income_types (
  IncomeCode VARCHAR(12)  NOT NULL PRIMARY KEY,
  JvType     VARCHAR(3)   NOT NULL DEFAULT 'INC',
  IncomeAcc  VARCHAR(9)   NOT NULL,
  IncomeName VARCHAR(100) NOT NULL DEFAULT '',
  FixType    TINYINT(1)   NOT NULL DEFAULT 0,
  IncomeNote VARCHAR(150) NOT NULL DEFAULT ''
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- ---------------------------------------------------------------- invoices (OPN PUR SAL SRT PRT)
CREATE TABLE invoices (
  InvType     VARCHAR(3)    NOT NULL,
  InvNbr      INT           NOT NULL,
  InvDate     DATETIME      NOT NULL,
  InvYear     INT           NOT NULL,
  InvMonth    INT           NOT NULL,
  InvRef      VARCHAR(20)   NOT NULL DEFAULT '',
  Account     VARCHAR(9)    NOT NULL,
  AccountName VARCHAR(100)  NOT NULL DEFAULT '',
  CurCode     VARCHAR(2)    NOT NULL,
  CurRate     DECIMAL(18,4) NOT NULL DEFAULT 1,
  CurOper     VARCHAR(1)    NOT NULL DEFAULT '*',
  Amount      DECIMAL(18,4) NOT NULL DEFAULT 0,   -- sum of line Sumtot (VAT included)
  DiscAmt     DECIMAL(18,4) NOT NULL DEFAULT 0,   -- invoice discount
  VatAmt      DECIMAL(18,4) NOT NULL DEFAULT 0,   -- sum of ItemQty * VatAmount
  TotAmt      DECIMAL(18,4) NOT NULL DEFAULT 0,   -- Amount - DiscAmt (what the account owes)
  Note        VARCHAR(150)  NOT NULL DEFAULT '',
  UserName    VARCHAR(20)   NOT NULL DEFAULT '',
  ClientCode  VARCHAR(200)  NOT NULL DEFAULT '',  -- device (BIOS serial) that saved it
  CreatedAt   DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
  UpdatedAt   DATETIME      NULL,
  PRIMARY KEY (InvType, InvNbr),
  KEY ix_inv_date (InvDate),
  KEY ix_inv_acc (Account)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE invoice_lines (
  InvType    VARCHAR(3)    NOT NULL,
  InvNbr     INT           NOT NULL,
  RowNumber  INT           NOT NULL,
  ItemCode   VARCHAR(20)   NOT NULL,
  ItemName   VARCHAR(100)  NOT NULL DEFAULT '',
  ItemUnit   VARCHAR(10)   NOT NULL DEFAULT 'PCS',
  ItemQty    DECIMAL(18,4) NOT NULL DEFAULT 0,
  OtherPrice DECIMAL(18,4) NOT NULL DEFAULT 0,
  UnitPrice  DECIMAL(18,4) NOT NULL DEFAULT 0,
  ItemDisc   DECIMAL(18,4) NOT NULL DEFAULT 0,    -- %
  DiscAmount DECIMAL(18,4) NOT NULL DEFAULT 0,    -- per unit
  VatPerc    DECIMAL(18,4) NOT NULL DEFAULT 0,
  VatAmount  DECIMAL(18,4) NOT NULL DEFAULT 0,    -- per unit
  Sumtot     DECIMAL(18,4) NOT NULL DEFAULT 0,    -- line total, VAT included
  WhsCode    VARCHAR(10)   NOT NULL DEFAULT '',
  CurCode    VARCHAR(2)    NOT NULL DEFAULT '',
  RowNote    VARCHAR(150)  NOT NULL DEFAULT '',
  CostPrice  DECIMAL(18,4) NOT NULL DEFAULT 0,
  MenuCode   VARCHAR(20)   NOT NULL DEFAULT '',
  PRIMARY KEY (InvType, InvNbr, RowNumber),
  KEY ix_line_item (ItemCode)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Last number given per document kind ('INV-SAL', 'INV-PUR', ...), so numbers are not reused
-- after a delete.
CREATE TABLE doc_sequences (
  SeqKey  VARCHAR(10) NOT NULL PRIMARY KEY,
  LastNbr INT         NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- ---------------------------------------------------------------- the journal
CREATE TABLE journal (
  JvId       BIGINT AUTO_INCREMENT PRIMARY KEY,
  Origin     VARCHAR(3)    NOT NULL,              -- 'INV' invoice/return, 'JV' voucher
  JvType     VARCHAR(3)    NOT NULL,
  JvNumber   INT           NOT NULL,
  JvDate     DATE          NOT NULL,
  JvYear     INT           NOT NULL,
  JvMonth    INT           NOT NULL,
  JvDay      INT           NOT NULL,
  RowNumber  INT           NOT NULL,
  AccCode    VARCHAR(9)    NOT NULL,
  CurCode    VARCHAR(2)    NOT NULL,
  Debit      DECIMAL(18,4) NOT NULL DEFAULT 0,
  Credit     DECIMAL(18,4) NOT NULL DEFAULT 0,
  JvDesc     VARCHAR(150)  NOT NULL DEFAULT '',
  JvRef      VARCHAR(20)   NOT NULL DEFAULT '',
  DocNbr     INT           NOT NULL DEFAULT 0,    -- linked invoice number (receipts) or 0
  UserName   VARCHAR(20)   NOT NULL DEFAULT '',
  ClientCode VARCHAR(200)  NOT NULL DEFAULT '',
  JobCode    VARCHAR(10)   NOT NULL DEFAULT '',
  PostCode   VARCHAR(10)   NOT NULL DEFAULT '',
  CreatedAt  DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY ix_jv_doc (Origin, JvType, JvYear, JvMonth, JvNumber),
  KEY ix_jv_acc (AccCode, CurCode, JvDate),
  KEY ix_jv_date (JvDate)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Deleted documents log (invoices, receipts, vouchers) with the reason given.
CREATE TABLE deleted_docs (
  Id        INT AUTO_INCREMENT PRIMARY KEY,
  DocOrigin VARCHAR(3)    NOT NULL,
  DocType   VARCHAR(3)    NOT NULL,
  DocNbr    INT           NOT NULL,
  DocDate   DATE          NULL,
  Account   VARCHAR(9)    NOT NULL DEFAULT '',
  CurCode   VARCHAR(2)    NOT NULL DEFAULT '',
  Amount    DECIMAL(18,4) NOT NULL DEFAULT 0,
  Reason    VARCHAR(150)  NOT NULL DEFAULT '',
  UserName  VARCHAR(20)   NOT NULL DEFAULT '',
  DeletedAt DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- ---------------------------------------------------------------- services
CREATE TABLE service_types (
  ServiceType  VARCHAR(20)  NOT NULL PRIMARY KEY,
  ServiceName  VARCHAR(100) NOT NULL DEFAULT '',
  ServiceColor INT          NOT NULL DEFAULT 0,   -- ARGB
  ServiceOrder INT          NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE service_statuses (
  StatusId    INT          NOT NULL PRIMARY KEY,
  StatusName  VARCHAR(20)  NOT NULL DEFAULT '',
  FixType     TINYINT(1)   NOT NULL DEFAULT 0,
  StatusOrder INT          NOT NULL DEFAULT 0,
  StatusColor INT          NOT NULL DEFAULT 0    -- ARGB
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE services (
  ServiceNbr     INT AUTO_INCREMENT PRIMARY KEY,
  ServiceType    VARCHAR(20)  NOT NULL,
  ServiceStatus  INT          NOT NULL,
  ServiceSubject VARCHAR(100) NOT NULL DEFAULT '',
  ServiceTo      VARCHAR(100) NOT NULL DEFAULT '',
  ClientAcc      VARCHAR(9)   NOT NULL DEFAULT '',
  ContactPhone   VARCHAR(14)  NOT NULL DEFAULT '',
  ServiceNote    VARCHAR(150) NOT NULL DEFAULT '',
  ServiceDate    DATE         NOT NULL,
  ServiceTime    TIME         NOT NULL DEFAULT '00:00:00',
  DeliveredDate  DATE         NOT NULL,
  DeliveredTime  TIME         NOT NULL DEFAULT '00:00:00',
  Invoiced       TINYINT(1)   NOT NULL DEFAULT 0,
  UserName       VARCHAR(20)  NOT NULL DEFAULT '',
  CreatedAt      DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- ---------------------------------------------------------------- table types (TVPs); stay empty
-- @DetailTable of _CreateUpdateOpnItems (AutoOpeningItems.CreateTableTemp).
CREATE TABLE DetailTable (
  rownumber   INT,
  itemcode    VARCHAR(50),
  menucode    VARCHAR(50),
  submenucode VARCHAR(50),
  itemname    VARCHAR(200),
  itemunit    VARCHAR(20),
  opnqty      DECIMAL(20,6),
  OtherPrice  DECIMAL(20,6),
  p_price     DECIMAL(20,6),
  s_price     DECIMAL(20,6)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- @DetailTranstTable of _CreateUpdateInvoice / _CreateUpdateInvoiceReturn
-- (StockInvoiceForm.CreateTempTable, NewPosDirectXForm.reloading, StockReturnInvoice).
CREATE TABLE DetailTranstTable (
  RowNumber  INT,
  ItemCode   VARCHAR(50),
  ItemName   VARCHAR(200),
  ItemUnit   VARCHAR(20),
  ItemQty    DECIMAL(20,6),
  OtherPrice DECIMAL(20,6),
  UnitPrice  DECIMAL(20,6),
  ItemDisc   DECIMAL(20,6),
  DiscAmount DECIMAL(20,6),
  VatPerc    DECIMAL(20,6),
  VatAmount  DECIMAL(20,6),
  Sumtot     DECIMAL(20,6),
  WhsCode    VARCHAR(20),
  CurCode    VARCHAR(10),
  RowNote    VARCHAR(200),
  CostPrice  DECIMAL(20,6),
  MenuCode   VARCHAR(50)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- @DetailJvTable of _CreateUpdateJournal.  No caller builds it yet: the JournalForm builds its
-- DataTable with these columns in this order (one row per voucher line; a line has a Debit or a
-- Credit; CurCode empty = the POS default currency).
CREATE TABLE DetailJvTable (
  RowNumber INT,
  AccCode   VARCHAR(9),
  AccName   VARCHAR(100),
  Debit     DECIMAL(20,6),
  Credit    DECIMAL(20,6),
  JvDesc    VARCHAR(150),
  CurCode   VARCHAR(2)
) DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- ---------------------------------------------------------------- result-type helpers
-- MariaDB gives COUNT/expressions BIGINT and aggregates of TINYINT(1) a wider TINYINT; the
-- callers read Field<int>, Field<bool>, Field<decimal>.  A stored function's declared return
-- type is the column type the client sees.
DELIMITER $$
CREATE OR REPLACE FUNCTION f_int(x BIGINT) RETURNS INT DETERMINISTIC RETURN x$$
CREATE OR REPLACE FUNCTION f_dec(x DECIMAL(65,10)) RETURNS DECIMAL(18,4) DETERMINISTIC RETURN IFNULL(x, 0)$$
-- The voucher/settings default currency when none is given.
CREATE OR REPLACE FUNCTION f_defcur() RETURNS VARCHAR(2) READS SQL DATA
  RETURN IFNULL((SELECT CurCode FROM pos_settings WHERE Id = 1),
                IFNULL((SELECT CurCode FROM currencies WHERE DefaultCur = 1 ORDER BY CurCode LIMIT 1), ''))$$
-- Exchange rate: base-currency units for one unit of the second currency.
CREATE OR REPLACE FUNCTION f_exrate() RETURNS DECIMAL(18,4) READS SQL DATA
  RETURN IFNULL((SELECT B_Rate * S_Rate FROM currencies WHERE BaseSec = 2 LIMIT 1), 1)$$
-- Stock direction of an invoice type: +1 in, -1 out.
CREATE OR REPLACE FUNCTION f_stkdir(t VARCHAR(3)) RETURNS INT DETERMINISTIC
  RETURN CASE WHEN t IN ('OPN','PUR','SRT') THEN 1 WHEN t IN ('SAL','PRT') THEN -1 ELSE 0 END$$
DELIMITER ;
