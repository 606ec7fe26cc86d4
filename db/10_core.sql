-- Users, company, currencies, POS settings, the shared lists (_GetAll, _GetAllwithCode), home.
-- Column names that equal a parameter name are always written table-qualified (an unqualified
-- name would mean the parameter).
SET NAMES utf8mb4;
DELIMITER $$

-- ------------------------------------------------------------------ sign in / out
-- state 1 + the user's row when user name and password (case-sensitive) match an active user;
-- the device serial is recorded on the user (UserBiosSerial, IsSuccessLogin = 1).
-- state 0 and an empty result otherwise.  A user is not locked to one device (the program
-- logs out only when the main window is closed, so a lock would shut the user out after any crash).
CREATE OR REPLACE PROCEDURE _getSpecificUser(IN userName VARCHAR(50), IN password VARCHAR(50),
                                             IN BiosSerial VARCHAR(200), OUT state INT)
BEGIN
  DECLARE v_id INT DEFAULT NULL;
  SET state = 0;
  SELECT u.UserId INTO v_id FROM users u
   WHERE u.UserName = TRIM(IFNULL(userName, '')) AND BINARY u.PassWord = BINARY IFNULL(password, '')
     AND u.Active = 1
   LIMIT 1;
  IF v_id IS NOT NULL THEN
    UPDATE users u SET u.UserBiosSerial = IFNULL(BiosSerial, ''), u.IsSuccessLogin = 1,
                       u.LastLogin = NOW()
     WHERE u.UserId = v_id;
    SET state = 1;
  END IF;
  SELECT u.UserId, u.FirstName, u.LastName, u.UserName, u.PassWord, u.NameOfUser, u.UserRole,
         u.DepCodeUser, u.EditTime, u.PostCodeUser, u.UserBiosSerial, u.IsSuccessLogin, u.LangID
    FROM users u WHERE u.UserId = v_id;
END$$

-- state 1 when the user/password match (IsSuccessLogin set to 0), else 0.
CREATE OR REPLACE PROCEDURE _logoutDevice(IN userName VARCHAR(50), IN password VARCHAR(50),
                                          IN BiosSerial VARCHAR(200), OUT state INT)
BEGIN
  UPDATE users u SET u.IsSuccessLogin = 0, u.LastLogout = NOW()
   WHERE u.UserName = TRIM(IFNULL(userName, '')) AND BINARY u.PassWord = BINARY IFNULL(password, '');
  SET state = IF(ROW_COUNT() > 0, 1, 0);
END$$

-- ------------------------------------------------------------------ _GetAll
-- option  1 units: unitcode, describe, unitqty
--         2 items: itemcode, itemname, iteminfo, menucode, submenucode, itemorder(int),
--           active(bool), itemimage, itemunit, itemsize, itemref, itemmodel, s_price_ll,
--           s_price_us, p_price_ll, p_price_us(decimal), min_level(int), locationref,
--           itemcategory, itemtype, mixcode, discount, vatperc, maxorder(int, every row)
--         3 categories: catcode, describe, catorder, catimage
--         5 currencies: CurCode, CurName, CurSign, CurDigits(int), B_Oper, B_Rate, S_Oper,
--           S_Rate, Min_Rate, Black_Rate(decimal), BaseSec(int), DefaultCur(bool)
--         6 POS settings (one row): cachAcc, cashName, visaAcc, visaName, curSign, withVat,
--           defCur, defOtherCur, defaultWhs, defaultUnit, withSaleDisc, withPurDisc,
--           opnDefaultAcc, opnAccName, purDefaultAcc, supAccName, purAccName, salesAcc,
--           salesDiscAcc, salesVatAcc, purAcc, purDiscAcc, purVatAcc, trsAcc  (flags bool)
--         9 company (one row): CompCode, CompName, Address, Street, Email, RegNumber, PhoneNbr,
--           SmsPhone, VatNumber, DefaulCur, DefaultRate, ReportPath (strings), WithVat,
--           WithJob (bool), CompImage
--        12 warehouses: WhsCode, WarehouseName
--        20 menus: menucode, describe, menuimage, catcode, menuorder
--   new: 21 accounts: AccNumber, FullName, NickName, GrpCode, LedgerCode, LedgerName,
--           AccAddress, AccEmail, SmsMobile, ChartCode, Notes, AccStatus(int), UserName
--        22 ledgers: LedgerCode, LedgerName, LedgerType, FixType(bool), LedgerNote, ChartCode
--        23 account groups: GrpCode, GrpName, ChartCode, LedgerCode
--        24 charge types: ChargeCode, JvType, ChargeAcc, AccName, ChargeName, FixType, ChargeNote
--        25 income types: IncomeCode, JvType, IncomeAcc, AccName, IncomeName, FixType, IncomeNote
--        27 template sub-menus: submenucode, describe, subimage, suborder
--        31 deleted documents log: DocOrigin, DocType, DocNbr, DocDate, Account, CurCode,
--           Amount, Reason, UserName, DeletedAt
CREATE OR REPLACE PROCEDURE _GetAll(IN `option` INT)
BEGIN
  IF `option` = 1 THEN
    SELECT u.unitcode, u.`describe`, u.unitqty FROM units u ORDER BY u.unitcode;
  ELSEIF `option` = 2 THEN
    SELECT i.itemcode, i.itemname, i.iteminfo, i.menucode, i.submenucode, i.itemorder, i.active,
           i.itemimage, i.itemunit, i.itemsize, i.itemref, i.itemmodel, i.s_price_ll,
           i.s_price_us, i.p_price_ll, i.p_price_us, i.min_level, i.locationref,
           i.itemcategory, i.itemtype, i.mixcode, i.discount, i.vatperc,
           f_int((SELECT IFNULL(MAX(x.itemorder), 0) FROM items x)) AS maxorder
      FROM items i ORDER BY i.itemorder, i.itemcode;
  ELSEIF `option` = 3 THEN
    SELECT c.catcode, c.`describe`, c.catorder, c.catimage FROM categories c
     ORDER BY c.catorder, c.catcode;
  ELSEIF `option` = 5 THEN
    SELECT c.CurCode, c.CurName, c.CurSign, c.CurDigits, c.B_Oper, c.B_Rate, c.S_Oper, c.S_Rate,
           c.Min_Rate, c.Black_Rate, c.BaseSec, c.DefaultCur
      FROM currencies c ORDER BY c.CurCode;
  ELSEIF `option` = 6 THEN
    SELECT s.CashAcc AS cachAcc, IFNULL(ac.FullName, '') AS cashName,
           s.VisaAcc AS visaAcc, IFNULL(av.FullName, '') AS visaName,
           IFNULL(c.CurSign, '') AS curSign, s.WithVat AS withVat,
           s.CurCode AS defCur, s.OtherCur AS defOtherCur,
           s.DefaultWhs AS defaultWhs, s.DefaultUnit AS defaultUnit,
           s.IsSalDisc AS withSaleDisc, s.IsPurDisc AS withPurDisc,
           s.OpnDefaultAcc AS opnDefaultAcc, IFNULL(ao.FullName, '') AS opnAccName,
           s.PurDefaultAcc AS purDefaultAcc, IFNULL(ap.FullName, '') AS supAccName,
           IFNULL(ap.FullName, '') AS purAccName,
           s.SalesAcc AS salesAcc, s.SalesDiscAcc AS salesDiscAcc, s.SalesVatAcc AS salesVatAcc,
           s.PurAcc AS purAcc, s.PurDiscAcc AS purDiscAcc, s.PurVatAcc AS purVatAcc,
           s.TrsAcc AS trsAcc
      FROM pos_settings s
      LEFT JOIN accounts ac ON ac.AccNumber = s.CashAcc
      LEFT JOIN accounts av ON av.AccNumber = s.VisaAcc
      LEFT JOIN accounts ao ON ao.AccNumber = s.OpnDefaultAcc
      LEFT JOIN accounts ap ON ap.AccNumber = s.PurDefaultAcc
      LEFT JOIN currencies c ON c.CurCode = s.CurCode
     WHERE s.Id = 1;
  ELSEIF `option` = 9 THEN
    SELECT c.CompCode, c.CompName, c.Address, c.Street, c.Email, c.RegNumber, c.PhoneNbr,
           c.SmsPhone, c.VatNumber, c.DefaulCur, c.DefaultRate, c.ReportPath, c.WithVat,
           c.WithJob, c.CompImage
      FROM company c ORDER BY c.CompCode LIMIT 1;
  ELSEIF `option` = 12 THEN
    SELECT w.WhsCode, w.WarehouseName FROM warehouses w ORDER BY w.WhsCode;
  ELSEIF `option` = 20 THEN
    SELECT m.menucode, m.`describe`, m.menuimage, m.catcode, m.menuorder FROM menus m
     ORDER BY m.menuorder, m.menucode;
  ELSEIF `option` = 21 THEN
    SELECT a.AccNumber, a.FullName, a.NickName, a.GrpCode, a.LedgerCode,
           IFNULL(l.LedgerName, '') AS LedgerName, a.AccAddress, a.AccEmail, a.SmsMobile,
           a.ChartCode, a.Notes, a.AccStatus, a.UserName
      FROM accounts a LEFT JOIN ledgers l ON l.LedgerCode = a.LedgerCode
     ORDER BY a.AccNumber;
  ELSEIF `option` = 22 THEN
    SELECT l.LedgerCode, l.LedgerName, l.LedgerType, l.FixType, l.LedgerNote, l.ChartCode
      FROM ledgers l ORDER BY l.LedgerCode;
  ELSEIF `option` = 23 THEN
    SELECT g.GrpCode, g.GrpName, g.ChartCode, g.LedgerCode FROM accgroups g ORDER BY g.GrpCode;
  ELSEIF `option` = 24 THEN
    SELECT t.ChargeCode, t.JvType, t.ChargeAcc, IFNULL(a.FullName, '') AS AccName, t.ChargeName,
           t.FixType, t.ChargeNote
      FROM charge_types t LEFT JOIN accounts a ON a.AccNumber = t.ChargeAcc
     ORDER BY t.ChargeCode;
  ELSEIF `option` = 25 THEN
    SELECT t.IncomeCode, t.JvType, t.IncomeAcc, IFNULL(a.FullName, '') AS AccName, t.IncomeName,
           t.FixType, t.IncomeNote
      FROM income_types t LEFT JOIN accounts a ON a.AccNumber = t.IncomeAcc
     ORDER BY t.IncomeCode;
  ELSEIF `option` = 27 THEN
    SELECT t.submenucode, t.`describe`, t.subimage, t.suborder FROM template_submenus t
     ORDER BY t.suborder, t.submenucode;
  ELSEIF `option` = 31 THEN
    SELECT d.DocOrigin, d.DocType, d.DocNbr, d.DocDate, d.Account, d.CurCode, d.Amount, d.Reason,
           d.UserName, d.DeletedAt
      FROM deleted_docs d ORDER BY d.Id DESC;
  END IF;
END$$

-- ------------------------------------------------------------------ _GetAllwithCode
-- option  2 currencies other than CodeString: CurCode, CurName, CurSign, CurDigits(int),
--           B_Oper, B_Rate, S_Oper, S_Rate, Min_Rate, Black_Rate, BaseSec
--         3 sub-menus of menu CodeString: submenucode, describe, subimage, menucode, suborder
--        15 active accounts of group CodeString (e.g. 'INCOME', 'CASH', 'CLIENT'); when
--           CodeString is empty, of chart class CodeInt: AccNumber, FullName, GrpCode,
--           SmsMobile, LedgerCode
--        16 active accounts for document type CodeString: AccNumber, FullName, GrpCode,
--           SmsMobile, NickName, LedgerCode.   SAL/SRT: CLIENT+CASH+FINANCIAL,
--           PUR/PRT: SUPPLIER+CASH+FINANCIAL, OPN: CAPITAL (+ the POS opening account),
--           REC: CLIENT, PAY: SUPPLIER+EXPENSE, anything else: every active account
--        18 active items priced in currency CodeString (the base currency reads the *_ll
--           prices, any other the *_us prices): itemcode, itemname, itemunit, Uprice,
--           CostPrice, discount, vatperc, menucode, submenucode, itemsize, itemref,
--           s_price_us, s_price_ll, itemorder, TotalQty (stock on hand; decimals)
CREATE OR REPLACE PROCEDURE _GetAllwithCode(IN `Option` INT, IN CodeInt INT,
                                            IN CodeString VARCHAR(50))
BEGIN
  DECLARE v_code VARCHAR(50) DEFAULT TRIM(IFNULL(CodeString, ''));
  DECLARE v_base VARCHAR(2);
  IF `Option` = 2 THEN
    SELECT c.CurCode, c.CurName, c.CurSign, c.CurDigits, c.B_Oper, c.B_Rate, c.S_Oper, c.S_Rate,
           c.Min_Rate, c.Black_Rate, c.BaseSec
      FROM currencies c WHERE c.CurCode <> v_code ORDER BY c.CurCode;
  ELSEIF `Option` = 3 THEN
    SELECT s.submenucode, s.`describe`, s.subimage, s.menucode, s.suborder FROM submenus s
     WHERE s.menucode = v_code ORDER BY s.suborder, s.submenucode;
  ELSEIF `Option` = 15 THEN
    SELECT a.AccNumber, a.FullName, a.GrpCode, a.SmsMobile, a.LedgerCode FROM accounts a
     WHERE a.AccStatus <> 0
       AND ((v_code <> '' AND a.GrpCode = v_code)
            OR (v_code = '' AND a.ChartCode = CAST(IFNULL(CodeInt, 0) AS CHAR)))
     ORDER BY a.AccNumber;
  ELSEIF `Option` = 16 THEN
    SELECT a.AccNumber, a.FullName, a.GrpCode, a.SmsMobile, a.NickName, a.LedgerCode
      FROM accounts a
     WHERE a.AccStatus <> 0 AND (
           (v_code IN ('SAL', 'SRT') AND a.GrpCode IN ('CLIENT', 'CASH', 'FINANCIAL'))
        OR (v_code IN ('PUR', 'PRT') AND a.GrpCode IN ('SUPPLIER', 'CASH', 'FINANCIAL'))
        OR (v_code = 'OPN' AND (a.GrpCode = 'CAPITAL'
                                OR a.AccNumber = (SELECT s.OpnDefaultAcc FROM pos_settings s
                                                   WHERE s.Id = 1)))
        OR (v_code = 'REC' AND a.GrpCode = 'CLIENT')
        OR (v_code = 'PAY' AND a.GrpCode IN ('SUPPLIER', 'EXPENSE'))
        OR (v_code NOT IN ('SAL', 'SRT', 'PUR', 'PRT', 'OPN', 'REC', 'PAY')))
     ORDER BY FIELD(a.GrpCode, 'CASH') DESC, a.AccNumber;
  ELSEIF `Option` = 18 THEN
    SELECT c.CurCode INTO v_base FROM currencies c WHERE c.BaseSec = 1 LIMIT 1;
    SELECT i.itemcode, i.itemname, i.itemunit,
           IF(v_code = IFNULL(v_base, ''), i.s_price_ll, i.s_price_us) AS Uprice,
           IF(v_code = IFNULL(v_base, ''), i.p_price_ll, i.p_price_us) AS CostPrice,
           i.discount, i.vatperc, i.menucode, i.submenucode, i.itemsize, i.itemref,
           i.s_price_us, i.s_price_ll, i.itemorder, f_dec(q.qty) AS TotalQty
      FROM items i
      LEFT JOIN (SELECT l.ItemCode, SUM(f_stkdir(l.InvType) * l.ItemQty) AS qty
                   FROM invoice_lines l GROUP BY l.ItemCode) q ON q.ItemCode = i.itemcode
     WHERE i.active = 1
     ORDER BY i.menucode, i.submenucode, i.itemorder, i.itemcode;
  END IF;
END$$

-- ------------------------------------------------------------------ POS settings
-- Writes the one settings row (createUpdate 1 create / 2 update: both write row 1).
-- state 1 done; 0 refused: an unknown currency, account, warehouse or unit (VisaAcc, TrsAcc may
-- be empty; OtherCur may be 'No'/empty; DefaultWhs/DefaultUnit may be 'No').
CREATE OR REPLACE PROCEDURE _CreateUpdateSysSetting(
  IN CurCode VARCHAR(10), IN CashAcc VARCHAR(20), IN VisaAcc VARCHAR(20), IN SalesAcc VARCHAR(20),
  IN SalesDiscAcc VARCHAR(20), IN SalesVatAcc VARCHAR(20), IN PurAcc VARCHAR(20),
  IN PurDiscAcc VARCHAR(20), IN PurVatAcc VARCHAR(20), IN TrsAcc VARCHAR(20),
  IN PurDefaultAcc VARCHAR(20), IN OpnDefaultAcc VARCHAR(20), IN OtherCur VARCHAR(10),
  IN DefaultWhs VARCHAR(20), IN DefaultUnit VARCHAR(20), IN WithVat TINYINT,
  IN IsSalDisc TINYINT, IN IsPurDisc TINYINT, IN createUpdate INT, OUT state INT)
BEGIN
  DECLARE v_other VARCHAR(10) DEFAULT IF(TRIM(IFNULL(OtherCur, '')) = '', 'No', TRIM(OtherCur));
  DECLARE v_whs VARCHAR(20) DEFAULT TRIM(IFNULL(DefaultWhs, ''));
  DECLARE v_unit VARCHAR(20) DEFAULT TRIM(IFNULL(DefaultUnit, ''));
  SET state = 0;
  IF NOT EXISTS (SELECT 1 FROM currencies c WHERE c.CurCode = CurCode)
     OR (v_other <> 'No' AND (v_other = CurCode
                              OR NOT EXISTS (SELECT 1 FROM currencies c WHERE c.CurCode = v_other)))
     OR (v_whs <> 'No' AND NOT EXISTS (SELECT 1 FROM warehouses w WHERE w.WhsCode = v_whs))
     OR (v_unit <> 'No' AND NOT EXISTS (SELECT 1 FROM units u WHERE u.unitcode = v_unit))
     OR (SELECT COUNT(*) FROM accounts a
          WHERE a.AccNumber IN (CashAcc, SalesAcc, SalesDiscAcc, SalesVatAcc, PurAcc, PurDiscAcc,
                                PurVatAcc, PurDefaultAcc, OpnDefaultAcc))
        < (SELECT COUNT(DISTINCT x.v) FROM (
             SELECT CashAcc AS v UNION SELECT SalesAcc UNION SELECT SalesDiscAcc
             UNION SELECT SalesVatAcc UNION SELECT PurAcc UNION SELECT PurDiscAcc
             UNION SELECT PurVatAcc UNION SELECT PurDefaultAcc UNION SELECT OpnDefaultAcc) x)
     OR CashAcc IS NULL OR SalesAcc IS NULL OR SalesDiscAcc IS NULL OR SalesVatAcc IS NULL
     OR PurAcc IS NULL OR PurDiscAcc IS NULL OR PurVatAcc IS NULL OR PurDefaultAcc IS NULL
     OR OpnDefaultAcc IS NULL
     OR (IFNULL(VisaAcc, '') <> '' AND NOT EXISTS (SELECT 1 FROM accounts a WHERE a.AccNumber = VisaAcc))
     OR (IFNULL(TrsAcc, '') <> '' AND NOT EXISTS (SELECT 1 FROM accounts a WHERE a.AccNumber = TrsAcc))
  THEN
    SET state = 0;
  ELSE
    IF NOT EXISTS (SELECT 1 FROM pos_settings s WHERE s.Id = 1) THEN
      INSERT INTO pos_settings (Id, CurCode, CashAcc, SalesAcc, SalesDiscAcc, SalesVatAcc, PurAcc,
                                PurDiscAcc, PurVatAcc, PurDefaultAcc, OpnDefaultAcc, DefaultWhs,
                                DefaultUnit)
      VALUES (1, '', '', '', '', '', '', '', '', '', '', '', '');
    END IF;
    UPDATE pos_settings s
       SET s.CurCode = CurCode, s.OtherCur = v_other, s.CashAcc = CashAcc,
           s.VisaAcc = IFNULL(VisaAcc, ''), s.SalesAcc = SalesAcc, s.SalesDiscAcc = SalesDiscAcc,
           s.SalesVatAcc = SalesVatAcc, s.PurAcc = PurAcc, s.PurDiscAcc = PurDiscAcc,
           s.PurVatAcc = PurVatAcc, s.TrsAcc = IFNULL(TrsAcc, ''), s.PurDefaultAcc = PurDefaultAcc,
           s.OpnDefaultAcc = OpnDefaultAcc, s.DefaultWhs = v_whs, s.DefaultUnit = v_unit,
           s.WithVat = IFNULL(WithVat, 0) <> 0, s.IsSalDisc = IFNULL(IsSalDisc, 0) <> 0,
           s.IsPurDisc = IFNULL(IsPurDisc, 0) <> 0
     WHERE s.Id = 1;
    SET state = 1;
  END IF;
END$$

-- ------------------------------------------------------------------ currencies
-- Option 1 add, 2 edit, 3 delete.  state 1 done, 0 refused: empty code/name, operator not
-- '*' or '/', a rate <= 0, adding an existing code, editing/deleting a missing one, or a result
-- that no longer has exactly one base (BaseSec 1), one second (BaseSec 2) and at least one
-- default currency; deleting a currency used by documents or the POS settings.
-- isdefault = 1 makes this the only default currency.
CREATE OR REPLACE PROCEDURE _CreatUpdateCur(
  IN `Option` INT, IN code VARCHAR(10), IN name VARCHAR(50), IN cursign VARCHAR(10),
  IN curdigit INT, IN boper VARCHAR(5), IN brate DECIMAL(18,4), IN soper VARCHAR(5),
  IN srate DECIMAL(18,4), IN balckrate DECIMAL(18,4), IN minirate DECIMAL(18,4),
  IN baseorsec INT, IN isdefault TINYINT, OUT state INT)
proc: BEGIN
  DECLARE v_code VARCHAR(10) DEFAULT TRIM(IFNULL(code, ''));
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  SET state = 0;
  IF v_code = '' THEN LEAVE proc; END IF;
  IF `Option` IN (1, 2) THEN
    IF TRIM(IFNULL(name, '')) = '' OR IFNULL(boper, '') NOT IN ('*', '/')
       OR IFNULL(soper, '') NOT IN ('*', '/') OR IFNULL(brate, 0) <= 0 OR IFNULL(srate, 0) <= 0
       OR IFNULL(baseorsec, 0) NOT IN (0, 1, 2) THEN
      LEAVE proc;
    END IF;
  END IF;
  START TRANSACTION;
  IF `Option` = 1 THEN
    IF EXISTS (SELECT 1 FROM currencies c WHERE c.CurCode = v_code) THEN ROLLBACK; LEAVE proc; END IF;
    INSERT INTO currencies (CurCode, CurName, CurSign, CurDigits, B_Oper, B_Rate, S_Oper, S_Rate,
                            Min_Rate, Black_Rate, BaseSec, DefaultCur)
    VALUES (v_code, TRIM(name), IFNULL(cursign, ''), IFNULL(curdigit, 2), boper, brate, soper,
            srate, IFNULL(minirate, 0), IFNULL(balckrate, 0), IFNULL(baseorsec, 0),
            IFNULL(isdefault, 0) <> 0);
  ELSEIF `Option` = 2 THEN
    UPDATE currencies c SET c.CurName = TRIM(name), c.CurSign = IFNULL(cursign, ''),
           c.CurDigits = IFNULL(curdigit, 2), c.B_Oper = boper, c.B_Rate = brate,
           c.S_Oper = soper, c.S_Rate = srate, c.Min_Rate = IFNULL(minirate, 0),
           c.Black_Rate = IFNULL(balckrate, 0), c.BaseSec = IFNULL(baseorsec, 0),
           c.DefaultCur = IFNULL(isdefault, 0) <> 0
     WHERE c.CurCode = v_code;
    IF ROW_COUNT() = 0 AND NOT EXISTS (SELECT 1 FROM currencies c WHERE c.CurCode = v_code) THEN
      ROLLBACK; LEAVE proc;
    END IF;
  ELSEIF `Option` = 3 THEN
    IF NOT EXISTS (SELECT 1 FROM currencies c WHERE c.CurCode = v_code)
       OR EXISTS (SELECT 1 FROM journal j WHERE j.CurCode = v_code)
       OR EXISTS (SELECT 1 FROM invoices i WHERE i.CurCode = v_code)
       OR EXISTS (SELECT 1 FROM pos_settings s WHERE s.CurCode = v_code OR s.OtherCur = v_code) THEN
      ROLLBACK; LEAVE proc;
    END IF;
    DELETE FROM currencies WHERE currencies.CurCode = v_code;
  ELSE
    ROLLBACK; LEAVE proc;
  END IF;
  IF `Option` IN (1, 2) AND IFNULL(isdefault, 0) <> 0 THEN
    UPDATE currencies c SET c.DefaultCur = 0 WHERE c.CurCode <> v_code;
  END IF;
  IF (SELECT COUNT(*) FROM currencies c WHERE c.BaseSec = 1) <> 1
     OR (SELECT COUNT(*) FROM currencies c WHERE c.BaseSec = 2) <> 1
     OR NOT EXISTS (SELECT 1 FROM currencies c WHERE c.DefaultCur = 1) THEN
    ROLLBACK; LEAVE proc;
  END IF;
  COMMIT;
  SET state = 1;
END$$

-- option 1: the exchange rate (base units per second-currency unit).  For the base or the
--           second currency it sets the base row's S_Rate and the second row's B_Rate (and the
--           company DefaultRate); for another currency its S_Rate.
--        2: Black_Rate (market rate) of CurCode;  3: Min_Rate of CurCode.
-- state 1 done, 0 refused (unknown currency, rate <= 0, unknown option).
CREATE OR REPLACE PROCEDURE _UpdateRateCur(IN CurCode VARCHAR(10), IN rateCur DECIMAL(18,4),
                                           IN `option` INT, OUT state INT)
proc: BEGIN
  DECLARE v_bs INT DEFAULT NULL;
  SET state = 0;
  SELECT c.BaseSec INTO v_bs FROM currencies c WHERE c.CurCode = CurCode;
  IF v_bs IS NULL OR IFNULL(rateCur, 0) <= 0 THEN LEAVE proc; END IF;
  IF `option` = 1 THEN
    IF v_bs IN (1, 2) THEN
      UPDATE currencies c SET c.S_Rate = rateCur WHERE c.BaseSec = 1;
      UPDATE currencies c SET c.B_Rate = rateCur WHERE c.BaseSec = 2;
      UPDATE company co
         SET co.DefaultRate = TRIM(TRAILING '.' FROM TRIM(TRAILING '0' FROM CAST(rateCur AS CHAR)));
    ELSE
      UPDATE currencies c SET c.S_Rate = rateCur WHERE c.CurCode = CurCode;
    END IF;
  ELSEIF `option` = 2 THEN
    UPDATE currencies c SET c.Black_Rate = rateCur WHERE c.CurCode = CurCode;
  ELSEIF `option` = 3 THEN
    UPDATE currencies c SET c.Min_Rate = rateCur WHERE c.CurCode = CurCode;
  ELSE
    LEAVE proc;
  END IF;
  SET state = 1;
END$$

-- ------------------------------------------------------------------ home page
-- totalRowCount = the number of rows returned.
-- Option 1 documents per type and currency in [fromDate, toDate] (TransType, TransCur filter
--          when given): TransType, CurCode, CurSign, DocCount(int), TotalAmount(decimal)
--        2 the documents themselves, newest first (TransType, TransCur, AccCode filter;
--          TransNumber > 0 = that number): InvType, InvNbr, InvDate, Account, FullName,
--          CurCode, CurSign, TotAmt, UserName
--        3 cash and card balances (CASH/FINANCIAL accounts) per currency up to toDate:
--          AccNumber, FullName, GrpCode, CurCode, CurSign, Balance
--        4 active items at or under their minimum level: itemcode, itemname, min_level(int),
--          TotalQty
CREATE OR REPLACE PROCEDURE _getForHome(IN `Option` INT, IN TransNumber INT, IN AccCode VARCHAR(20),
                                        IN TransType VARCHAR(10), IN TransCur VARCHAR(10),
                                        IN fromDate DATE, IN toDate DATE, OUT totalRowCount INT)
BEGIN
  -- Option 1: the documents of a date range (the home page's transactions), optionally of one
  -- type, currency, account or number.
  DECLARE v_type VARCHAR(10) DEFAULT TRIM(IFNULL(TransType, ''));
  DECLARE v_cur VARCHAR(10) DEFAULT TRIM(IFNULL(TransCur, ''));
  DECLARE v_acc VARCHAR(20) DEFAULT TRIM(IFNULL(AccCode, ''));
  SELECT i.InvType, i.InvNbr, i.InvDate, i.Account, IFNULL(a.FullName, i.AccountName) AS FullName,
         i.CurCode, IFNULL(c.CurSign, '') AS CurSign, i.TotAmt, i.UserName
    FROM invoices i LEFT JOIN accounts a ON a.AccNumber = i.Account
    LEFT JOIN currencies c ON c.CurCode = i.CurCode
   WHERE (fromDate IS NULL OR DATE(i.InvDate) >= fromDate)
     AND (toDate IS NULL OR DATE(i.InvDate) <= toDate)
     AND (v_type = '' OR i.InvType = v_type) AND (v_cur = '' OR i.CurCode = v_cur)
     AND (v_acc = '' OR i.Account = v_acc)
     AND (IFNULL(TransNumber, 0) <= 0 OR i.InvNbr = TransNumber)
   ORDER BY i.InvDate DESC, i.InvNbr DESC;
  SET totalRowCount = FOUND_ROWS();
END$$

DELIMITER ;
