-- Accounts, ledgers, balances, statements, vouchers (cash, charges, incomes, journal), trial
-- balance, voucher renumbering.  Vouchers (Origin 'JV') are numbered per (JvType, year, month).
SET NAMES utf8mb4;
DELIMITER $$

CREATE OR REPLACE FUNCTION f_next_jv(p_type VARCHAR(3), p_year INT, p_month INT) RETURNS INT
  READS SQL DATA
  RETURN IFNULL((SELECT MAX(j.JvNumber) FROM journal j
                  WHERE j.Origin = 'JV' AND j.JvType = p_type AND j.JvYear = p_year
                    AND j.JvMonth = p_month), 0) + 1$$

-- Deletes voucher (Origin 'JV') p_type/p_nbr of p_year/p_month and logs it; out_ok 1/0.
-- p_amount > 0 must equal the voucher's total debit.
CREATE OR REPLACE PROCEDURE jv_delete(IN p_type VARCHAR(3), IN p_year INT, IN p_month INT,
  IN p_nbr INT, IN p_amount DECIMAL(18,4), IN p_reason VARCHAR(150), IN p_user VARCHAR(50),
  OUT out_ok INT)
proc: BEGIN
  DECLARE v_total DECIMAL(18,4);
  SET out_ok = 0;
  SELECT SUM(j.Debit) INTO v_total FROM journal j
   WHERE j.Origin = 'JV' AND j.JvType = p_type AND j.JvYear = p_year AND j.JvMonth = p_month
     AND j.JvNumber = p_nbr;
  IF v_total IS NULL OR (IFNULL(p_amount, 0) > 0 AND p_amount <> v_total) THEN LEAVE proc; END IF;
  INSERT INTO deleted_docs (DocOrigin, DocType, DocNbr, DocDate, Account, CurCode, Amount, Reason,
                            UserName)
  SELECT 'JV', j.JvType, j.JvNumber, j.JvDate, j.AccCode, j.CurCode, v_total,
         LEFT(IFNULL(p_reason, ''), 150), LEFT(IFNULL(p_user, ''), 20)
    FROM journal j
   WHERE j.Origin = 'JV' AND j.JvType = p_type AND j.JvYear = p_year AND j.JvMonth = p_month
     AND j.JvNumber = p_nbr
   ORDER BY j.RowNumber LIMIT 1;
  DELETE FROM journal WHERE journal.Origin = 'JV' AND journal.JvType = p_type
     AND journal.JvYear = p_year AND journal.JvMonth = p_month AND journal.JvNumber = p_nbr;
  SET out_ok = 1;
END$$

-- ------------------------------------------------------------------ accounts and ledgers
-- Option 1 add, 2 edit, 3 delete.  State 1 done, 0 refused: empty code or name, an unknown
-- ledger (when given), adding an existing code, editing/deleting a missing one, deleting an
-- account with postings or invoices or named by the POS settings / charge or income types.
-- Empty ChartCode / GrpCode are taken from the ledger (ChartCode, LedgerType).
CREATE OR REPLACE PROCEDURE _CreateUpdateAccount(
  IN `Option` INT, IN LedgerCode VARCHAR(20), IN AccountCode VARCHAR(20), IN FullName VARCHAR(100),
  IN NickName VARCHAR(50), IN GrpCode VARCHAR(20), IN AccAddress VARCHAR(60),
  IN AccEmail VARCHAR(50), IN AccMobile VARCHAR(20), IN ChartCode VARCHAR(10),
  IN UserName VARCHAR(50), IN Notes VARCHAR(250), IN AccStatus INT, OUT State INT)
proc: BEGIN
  DECLARE v_code VARCHAR(20) DEFAULT TRIM(IFNULL(AccountCode, ''));
  DECLARE v_ledger VARCHAR(20) DEFAULT TRIM(IFNULL(LedgerCode, ''));
  DECLARE v_chart VARCHAR(10) DEFAULT TRIM(IFNULL(ChartCode, ''));
  DECLARE v_grp VARCHAR(20) DEFAULT TRIM(IFNULL(GrpCode, ''));
  SET State = 0;
  IF v_code = '' OR CHAR_LENGTH(v_code) > 9 THEN LEAVE proc; END IF;
  IF `Option` IN (1, 2) THEN
    IF TRIM(IFNULL(FullName, '')) = ''
       OR (v_ledger <> '' AND NOT EXISTS (SELECT 1 FROM ledgers l WHERE l.LedgerCode = v_ledger)) THEN
      LEAVE proc;
    END IF;
    IF v_chart = '' THEN
      SET v_chart = IFNULL((SELECT l.ChartCode FROM ledgers l WHERE l.LedgerCode = v_ledger), '');
    END IF;
    IF v_grp = '' THEN
      SET v_grp = IFNULL((SELECT l.LedgerType FROM ledgers l WHERE l.LedgerCode = v_ledger), '');
    END IF;
  END IF;
  IF `Option` = 1 THEN
    IF EXISTS (SELECT 1 FROM accounts a WHERE a.AccNumber = v_code) THEN LEAVE proc; END IF;
    INSERT INTO accounts (AccNumber, LedgerCode, FullName, NickName, GrpCode, AccAddress, AccEmail,
                          SmsMobile, ChartCode, Notes, AccStatus, UserName)
    VALUES (v_code, v_ledger, TRIM(FullName), LEFT(IFNULL(NickName, ''), 50), LEFT(v_grp, 10),
            LEFT(IFNULL(AccAddress, ''), 60), LEFT(IFNULL(AccEmail, ''), 50),
            LEFT(IFNULL(AccMobile, ''), 14), LEFT(v_chart, 2), LEFT(IFNULL(Notes, ''), 250),
            IFNULL(AccStatus, 1), LEFT(IFNULL(UserName, ''), 20));
    SET State = 1;
  ELSEIF `Option` = 2 THEN
    IF NOT EXISTS (SELECT 1 FROM accounts a WHERE a.AccNumber = v_code) THEN LEAVE proc; END IF;
    UPDATE accounts a
       SET a.LedgerCode = v_ledger, a.FullName = TRIM(FullName), a.NickName = LEFT(IFNULL(NickName, ''), 50),
           a.GrpCode = LEFT(v_grp, 10), a.AccAddress = LEFT(IFNULL(AccAddress, ''), 60),
           a.AccEmail = LEFT(IFNULL(AccEmail, ''), 50), a.SmsMobile = LEFT(IFNULL(AccMobile, ''), 14),
           a.ChartCode = LEFT(v_chart, 2), a.Notes = LEFT(IFNULL(Notes, ''), 250),
           a.AccStatus = IFNULL(AccStatus, 1), a.UserName = LEFT(IFNULL(UserName, ''), 20)
     WHERE a.AccNumber = v_code;
    SET State = 1;
  ELSEIF `Option` = 3 THEN
    IF NOT EXISTS (SELECT 1 FROM accounts a WHERE a.AccNumber = v_code)
       OR EXISTS (SELECT 1 FROM journal j WHERE j.AccCode = v_code)
       OR EXISTS (SELECT 1 FROM invoices h WHERE h.Account = v_code)
       OR EXISTS (SELECT 1 FROM charge_types t WHERE t.ChargeAcc = v_code)
       OR EXISTS (SELECT 1 FROM income_types t WHERE t.IncomeAcc = v_code)
       OR EXISTS (SELECT 1 FROM pos_settings s
                   WHERE v_code IN (s.CashAcc, s.VisaAcc, s.SalesAcc, s.SalesDiscAcc, s.SalesVatAcc,
                                    s.PurAcc, s.PurDiscAcc, s.PurVatAcc, s.TrsAcc, s.PurDefaultAcc,
                                    s.OpnDefaultAcc)) THEN
      LEAVE proc;
    END IF;
    DELETE FROM accounts WHERE accounts.AccNumber = v_code;
    SET State = 1;
  END IF;
END$$

-- Ledgers (SetUpdate.CreatUpdateLedger: Option, LedgerCode, LedgerName, LedgerType, FixType,
-- LedgerNote).  Option 1 add, 2 edit, 3 delete.  state 1 done, 0 refused: empty code or name,
-- adding an existing code, editing/deleting a missing one, deleting a fixed (FixType) ledger or
-- one with accounts.  ChartCode = chartcode when given, else the code's first character.
-- The older SetUpdate.Update_Ledger call (code, name, chartcode, chartledger, groupcode, Option,
-- no LedgerCode) writes an account group instead: GrpCode = code, GrpName = name, ChartCode,
-- LedgerCode = chartledger, ParentGrp = groupcode (delete refused while accounts use it).
CREATE OR REPLACE PROCEDURE _CreateUpdateLedger(
  IN `Option` INT, IN LedgerCode VARCHAR(20), IN LedgerName VARCHAR(100), IN LedgerType VARCHAR(20),
  IN FixType TINYINT, IN LedgerNote VARCHAR(150), IN code VARCHAR(20), IN name VARCHAR(100),
  IN chartcode VARCHAR(10), IN chartledger VARCHAR(20), IN groupcode VARCHAR(20), OUT state INT)
proc: BEGIN
  DECLARE v_code VARCHAR(20) DEFAULT TRIM(IFNULL(LedgerCode, ''));
  DECLARE v_grp VARCHAR(20) DEFAULT TRIM(IFNULL(code, ''));
  DECLARE v_exists INT;
  SET state = 0;
  IF v_code <> '' THEN
    IF CHAR_LENGTH(v_code) > 5 OR (`Option` IN (1, 2) AND TRIM(IFNULL(LedgerName, '')) = '') THEN
      LEAVE proc;
    END IF;
    SET v_exists = (SELECT COUNT(*) FROM ledgers l WHERE l.LedgerCode = v_code);
    IF `Option` = 1 AND v_exists = 0 THEN
      INSERT INTO ledgers (LedgerCode, LedgerName, LedgerType, FixType, LedgerNote, ChartCode)
      VALUES (v_code, TRIM(LedgerName), LEFT(IFNULL(LedgerType, ''), 10), IFNULL(FixType, 0) <> 0,
              LEFT(IFNULL(LedgerNote, ''), 150),
              LEFT(IFNULL(NULLIF(TRIM(chartcode), ''), LEFT(v_code, 1)), 2));
      SET state = 1;
    ELSEIF `Option` = 2 AND v_exists > 0 THEN
      UPDATE ledgers l
         SET l.LedgerName = TRIM(LedgerName), l.LedgerType = LEFT(IFNULL(LedgerType, ''), 10),
             l.FixType = IFNULL(FixType, 0) <> 0, l.LedgerNote = LEFT(IFNULL(LedgerNote, ''), 150),
             l.ChartCode = LEFT(IFNULL(NULLIF(TRIM(chartcode), ''), l.ChartCode), 2)
       WHERE l.LedgerCode = v_code;
      SET state = 1;
    ELSEIF `Option` = 3 AND v_exists > 0
           AND NOT EXISTS (SELECT 1 FROM ledgers l WHERE l.LedgerCode = v_code AND l.FixType = 1)
           AND NOT EXISTS (SELECT 1 FROM accounts a WHERE a.LedgerCode = v_code) THEN
      DELETE FROM ledgers WHERE ledgers.LedgerCode = v_code;
      SET state = 1;
    END IF;
  ELSEIF v_grp <> '' THEN
    IF CHAR_LENGTH(v_grp) > 10 OR (`Option` IN (1, 2) AND TRIM(IFNULL(name, '')) = '') THEN
      LEAVE proc;
    END IF;
    SET v_exists = (SELECT COUNT(*) FROM accgroups g WHERE g.GrpCode = v_grp);
    IF `Option` = 1 AND v_exists = 0 THEN
      INSERT INTO accgroups (GrpCode, GrpName, ChartCode, LedgerCode, ParentGrp)
      VALUES (v_grp, LEFT(TRIM(name), 50), LEFT(IFNULL(chartcode, ''), 2),
              LEFT(IFNULL(chartledger, ''), 5), LEFT(IFNULL(groupcode, ''), 10));
      SET state = 1;
    ELSEIF `Option` = 2 AND v_exists > 0 THEN
      UPDATE accgroups g SET g.GrpName = LEFT(TRIM(name), 50), g.ChartCode = LEFT(IFNULL(chartcode, ''), 2),
             g.LedgerCode = LEFT(IFNULL(chartledger, ''), 5), g.ParentGrp = LEFT(IFNULL(groupcode, ''), 10)
       WHERE g.GrpCode = v_grp;
      SET state = 1;
    ELSEIF `Option` = 3 AND v_exists > 0
           AND NOT EXISTS (SELECT 1 FROM accounts a WHERE a.GrpCode = v_grp) THEN
      DELETE FROM accgroups WHERE accgroups.GrpCode = v_grp;
      SET state = 1;
    END IF;
  END IF;
END$$

-- ------------------------------------------------------------------ charge and income types
-- Option 1 add, 2 edit, 3 delete.  state 1 done, 0 refused: empty code or name, an unknown
-- account, adding an existing code, editing/deleting a missing one, deleting a FixType row.
-- Empty JvType = 'CHG' (charges) / 'INC' (incomes).
CREATE OR REPLACE PROCEDURE _CreateUpdateChargeAcc(IN `Option` INT, IN ChargeCode VARCHAR(20),
  IN JvType VARCHAR(10), IN ChargeAcc VARCHAR(20), IN ChargeName VARCHAR(100), IN FixType TINYINT,
  IN ChargeNote VARCHAR(150), OUT state INT)
proc: BEGIN
  DECLARE v_code VARCHAR(20) DEFAULT TRIM(IFNULL(ChargeCode, ''));
  DECLARE v_type VARCHAR(10) DEFAULT IF(TRIM(IFNULL(JvType, '')) = '', 'CHG', UPPER(TRIM(JvType)));
  DECLARE v_exists INT DEFAULT 0;
  SET state = 0;
  IF v_code = '' OR CHAR_LENGTH(v_code) > 12 OR CHAR_LENGTH(v_type) > 3 THEN LEAVE proc; END IF;
  SET v_exists = (SELECT COUNT(*) FROM charge_types t WHERE t.ChargeCode = v_code);
  IF `Option` IN (1, 2) AND (TRIM(IFNULL(ChargeName, '')) = ''
       OR NOT EXISTS (SELECT 1 FROM accounts a WHERE a.AccNumber = ChargeAcc)) THEN
    LEAVE proc;
  END IF;
  IF `Option` = 1 AND v_exists = 0 THEN
    INSERT INTO charge_types (ChargeCode, JvType, ChargeAcc, ChargeName, FixType, ChargeNote)
    VALUES (v_code, v_type, ChargeAcc, TRIM(ChargeName), IFNULL(FixType, 0) <> 0,
            LEFT(IFNULL(ChargeNote, ''), 150));
    SET state = 1;
  ELSEIF `Option` = 2 AND v_exists > 0 THEN
    UPDATE charge_types t SET t.JvType = v_type, t.ChargeAcc = ChargeAcc,
           t.ChargeName = TRIM(ChargeName), t.FixType = IFNULL(FixType, 0) <> 0,
           t.ChargeNote = LEFT(IFNULL(ChargeNote, ''), 150)
     WHERE t.ChargeCode = v_code;
    SET state = 1;
  ELSEIF `Option` = 3 AND v_exists > 0
         AND NOT EXISTS (SELECT 1 FROM charge_types t WHERE t.ChargeCode = v_code AND t.FixType = 1) THEN
    DELETE FROM charge_types WHERE charge_types.ChargeCode = v_code;
    SET state = 1;
  END IF;
END$$

CREATE OR REPLACE PROCEDURE _CreateUpdateIncomeAcc(IN `Option` INT, IN IncomeCode VARCHAR(20),
  IN JvType VARCHAR(10), IN IncomeAcc VARCHAR(20), IN IncomeName VARCHAR(100), IN FixType TINYINT,
  IN IncomeNote VARCHAR(150), OUT state INT)
proc: BEGIN
  DECLARE v_code VARCHAR(20) DEFAULT TRIM(IFNULL(IncomeCode, ''));
  DECLARE v_type VARCHAR(10) DEFAULT IF(TRIM(IFNULL(JvType, '')) = '', 'INC', UPPER(TRIM(JvType)));
  DECLARE v_exists INT DEFAULT 0;
  SET state = 0;
  IF v_code = '' OR CHAR_LENGTH(v_code) > 12 OR CHAR_LENGTH(v_type) > 3 THEN LEAVE proc; END IF;
  SET v_exists = (SELECT COUNT(*) FROM income_types t WHERE t.IncomeCode = v_code);
  IF `Option` IN (1, 2) AND (TRIM(IFNULL(IncomeName, '')) = ''
       OR NOT EXISTS (SELECT 1 FROM accounts a WHERE a.AccNumber = IncomeAcc)) THEN
    LEAVE proc;
  END IF;
  IF `Option` = 1 AND v_exists = 0 THEN
    INSERT INTO income_types (IncomeCode, JvType, IncomeAcc, IncomeName, FixType, IncomeNote)
    VALUES (v_code, v_type, IncomeAcc, TRIM(IncomeName), IFNULL(FixType, 0) <> 0,
            LEFT(IFNULL(IncomeNote, ''), 150));
    SET state = 1;
  ELSEIF `Option` = 2 AND v_exists > 0 THEN
    UPDATE income_types t SET t.JvType = v_type, t.IncomeAcc = IncomeAcc,
           t.IncomeName = TRIM(IncomeName), t.FixType = IFNULL(FixType, 0) <> 0,
           t.IncomeNote = LEFT(IFNULL(IncomeNote, ''), 150)
     WHERE t.IncomeCode = v_code;
    SET state = 1;
  ELSEIF `Option` = 3 AND v_exists > 0
         AND NOT EXISTS (SELECT 1 FROM income_types t WHERE t.IncomeCode = v_code AND t.FixType = 1) THEN
    DELETE FROM income_types WHERE income_types.IncomeCode = v_code;
    SET state = 1;
  END IF;
END$$

-- ------------------------------------------------------------------ balances and statements
-- The currency code arrives in transType (empty = the POS default currency).
-- balance = SUM(Debit - Credit) of the account in that currency; Rate = the exchange rate
-- (base-currency units per second-currency unit, B_Rate * S_Rate of the second currency).
-- option 7: one row: Rate, balance, CurCode, AccNumber — postings dated up to BalDate.
-- option 3: the same, postings dated before BalDate (the balance before the day's documents).
CREATE OR REPLACE PROCEDURE _getBalances(IN `option` INT, IN transType VARCHAR(10),
  IN CodeAcc VARCHAR(20), IN GroupAcc1 VARCHAR(20), IN GroupAcc2 VARCHAR(20), IN BalDate DATE)
BEGIN
  DECLARE v_cur VARCHAR(10) DEFAULT TRIM(IFNULL(transType, ''));
  DECLARE v_acc VARCHAR(20) DEFAULT TRIM(IFNULL(CodeAcc, ''));
  IF v_cur = '' THEN SET v_cur = f_defcur(); END IF;
  IF `option` IN (3, 7) THEN
    SELECT f_dec(f_exrate()) AS Rate, f_dec(SUM(j.Debit - j.Credit)) AS balance,
           v_cur AS CurCode, v_acc AS AccNumber
      FROM journal j
     WHERE j.AccCode = v_acc AND j.CurCode = v_cur
       AND (BalDate IS NULL OR (`option` = 7 AND j.JvDate <= BalDate)
                            OR (`option` = 3 AND j.JvDate < BalDate));
  END IF;
END$$

-- Account statement of CodeAcc in currency CodeCur (empty = every currency), in date order:
--   AccCode, CurCode, JvDate, JvType, JvNumber(int), JvRef, JvDesc, JvDebit, JvCredit,
--   Balance (0 here; StatementModel writes the running balance into it).
-- option 1: postings from fromDate to toDate, after an opening row (JvType 'BAL', JvNumber 0,
--           dated fromDate) carrying the balance before fromDate as JvDebit or JvCredit.
CREATE OR REPLACE PROCEDURE _getStatement(IN CodeAcc VARCHAR(20), IN CodeCur VARCHAR(10),
  IN fromDate DATE, IN toDate DATE, IN `option` INT)
BEGIN
  DECLARE v_acc VARCHAR(20) DEFAULT TRIM(IFNULL(CodeAcc, ''));
  DECLARE v_cur VARCHAR(10) DEFAULT TRIM(IFNULL(CodeCur, ''));
  SELECT x.AccCode, x.CurCode, x.JvDate, x.JvType, x.JvNumber, x.JvRef, x.JvDesc, x.JvDebit,
         x.JvCredit, x.Balance
    FROM (
      SELECT 0 AS ord, 0 AS id, v_acc AS AccCode, b.CurCode, fromDate AS JvDate, 'BAL' AS JvType,
             f_int(0) AS JvNumber, '' AS JvRef, 'Opening balance' AS JvDesc,
             f_dec(GREATEST(b.bal, 0)) AS JvDebit, f_dec(GREATEST(-b.bal, 0)) AS JvCredit,
             f_dec(0) AS Balance
        FROM (SELECT c.CurCode,
                     IFNULL((SELECT SUM(j.Debit - j.Credit) FROM journal j
                              WHERE j.AccCode = v_acc AND j.CurCode = c.CurCode
                                AND fromDate IS NOT NULL AND j.JvDate < fromDate), 0) AS bal
                FROM currencies c
               WHERE (v_cur = '' AND EXISTS (SELECT 1 FROM journal j
                                              WHERE j.AccCode = v_acc AND j.CurCode = c.CurCode))
                  OR c.CurCode = v_cur) b
      UNION ALL
      SELECT 1, j.JvId, j.AccCode, j.CurCode, j.JvDate, j.JvType, j.JvNumber, j.JvRef, j.JvDesc,
             j.Debit, j.Credit, f_dec(0)
        FROM journal j
       WHERE j.AccCode = v_acc AND (v_cur = '' OR j.CurCode = v_cur)
         AND (fromDate IS NULL OR j.JvDate >= fromDate)
         AND (toDate IS NULL OR j.JvDate <= toDate)
    ) x
   ORDER BY x.CurCode, x.ord, x.JvDate, x.id;
END$$

-- ------------------------------------------------------------------ cash vouchers
-- option 1: voucher JvType (REC receipt, PAY payment, DIS discount, ...; empty = 'REC') dated
-- transDate (NULL = today) of totAmount in curCode (empty = POS default): Dr toAcc, Cr fromAcc.
-- transNbr (the invoice it settles, or 0) is kept as DocNbr, JvRef as the reference, clientCode
-- (the device) and jobcode as given.  state 1 done; 0 refused: amount <= 0, unknown or equal
-- accounts, unknown currency, another option.
CREATE OR REPLACE PROCEDURE _WriteCashJournal(IN `option` INT, IN transDate DATE,
  IN fromAcc VARCHAR(20), IN toAcc VARCHAR(20), IN clientCode VARCHAR(200), IN curCode VARCHAR(150),
  IN JvType VARCHAR(10), IN JvRef VARCHAR(50), IN transNbr INT, IN JvDesc VARCHAR(150),
  IN totAmount DECIMAL(18,4), IN jobcode VARCHAR(20), IN UserName VARCHAR(50), OUT state INT)
proc: BEGIN
  DECLARE v_cur VARCHAR(150) DEFAULT TRIM(IFNULL(curCode, ''));
  DECLARE v_type VARCHAR(10) DEFAULT IF(TRIM(IFNULL(JvType, '')) = '', 'REC', UPPER(TRIM(JvType)));
  DECLARE v_from VARCHAR(20) DEFAULT TRIM(IFNULL(fromAcc, ''));
  DECLARE v_to VARCHAR(20) DEFAULT TRIM(IFNULL(toAcc, ''));
  DECLARE v_date DATE DEFAULT IFNULL(transDate, CURDATE());
  DECLARE v_nbr INT;
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  SET state = 0;
  IF v_cur = '' THEN SET v_cur = f_defcur(); END IF;
  IF IFNULL(`option`, 0) <> 1 OR IFNULL(totAmount, 0) <= 0 OR v_from = v_to
     OR CHAR_LENGTH(v_type) > 3
     OR NOT EXISTS (SELECT 1 FROM accounts a WHERE a.AccNumber = v_from)
     OR NOT EXISTS (SELECT 1 FROM accounts a WHERE a.AccNumber = v_to)
     OR NOT EXISTS (SELECT 1 FROM currencies c WHERE c.CurCode = v_cur) THEN
    LEAVE proc;
  END IF;
  START TRANSACTION;
  SET v_nbr = f_next_jv(v_type, YEAR(v_date), MONTH(v_date));
  CALL jv_add('JV', v_type, v_nbr, v_date, 1, v_to, v_cur, totAmount, 0, JvDesc, JvRef,
              IFNULL(transNbr, 0), UserName, clientCode, jobcode, '');
  CALL jv_add('JV', v_type, v_nbr, v_date, 2, v_from, v_cur, 0, totAmount, JvDesc, JvRef,
              IFNULL(transNbr, 0), UserName, clientCode, jobcode, '');
  COMMIT;
  SET state = 1;
END$$

-- option 1 (any): deletes voucher trsNumber of type trsType in the month of trsDate (recAmount
-- > 0 must equal its amount) and logs it.  state 1 done, 0 not found / amount differs.
CREATE OR REPLACE PROCEDURE _DelSpecificReceipt(IN `option` INT, IN trsDate DATE,
  IN trsNumber INT, IN trsType VARCHAR(10), IN recAmount DECIMAL(18,4), IN reason VARCHAR(150),
  IN userName VARCHAR(50), OUT state INT)
BEGIN
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  SET state = 0;
  IF trsDate IS NOT NULL THEN
    START TRANSACTION;
    CALL jv_delete(TRIM(IFNULL(trsType, '')), YEAR(trsDate), MONTH(trsDate), trsNumber, recAmount,
                   reason, userName, state);
    COMMIT;
  END IF;
END$$

-- ------------------------------------------------------------------ charges and incomes
-- option 1: voucher JvType (empty = 'CHG') dated today in the POS default currency (the call
-- carries neither a date nor a currency): Dr DbAccount, Cr CrAccount, JvAmount.  A charge
-- paid: Dr the charge account, Cr cash; an income received: Dr cash, Cr the income account.
-- JvRef is kept as the reference, PostCode as given, JvYear is not needed.
-- state = the voucher number; 0 refused: amount <= 0, unknown or equal accounts.
CREATE OR REPLACE PROCEDURE _WriteChargeJv(IN `option` INT, IN DbAccount VARCHAR(20),
  IN CrAccount VARCHAR(20), IN DbAccName VARCHAR(100), IN CrAccName VARCHAR(100),
  IN JvType VARCHAR(10), IN JvRef INT, IN JvDesc VARCHAR(150), IN JvYear INT,
  IN JvAmount DECIMAL(18,4), IN UserName VARCHAR(50), IN PostCode VARCHAR(20), OUT state INT)
proc: BEGIN
  DECLARE v_type VARCHAR(10) DEFAULT IF(TRIM(IFNULL(JvType, '')) = '', 'CHG', UPPER(TRIM(JvType)));
  DECLARE v_db VARCHAR(20) DEFAULT TRIM(IFNULL(DbAccount, ''));
  DECLARE v_cr VARCHAR(20) DEFAULT TRIM(IFNULL(CrAccount, ''));
  DECLARE v_date DATE DEFAULT CURDATE();
  DECLARE v_cur VARCHAR(2) DEFAULT f_defcur();
  DECLARE v_nbr INT;
  DECLARE v_desc VARCHAR(150);
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  SET state = 0;
  IF IFNULL(`option`, 0) <> 1 OR IFNULL(JvAmount, 0) <= 0 OR v_db = v_cr OR CHAR_LENGTH(v_type) > 3
     OR NOT EXISTS (SELECT 1 FROM accounts a WHERE a.AccNumber = v_db)
     OR NOT EXISTS (SELECT 1 FROM accounts a WHERE a.AccNumber = v_cr) THEN
    LEAVE proc;
  END IF;
  SET v_desc = IF(TRIM(IFNULL(JvDesc, '')) = '',
                  CONCAT(IFNULL(DbAccName, ''), ' / ', IFNULL(CrAccName, '')), JvDesc);
  START TRANSACTION;
  SET v_nbr = f_next_jv(v_type, YEAR(v_date), MONTH(v_date));
  CALL jv_add('JV', v_type, v_nbr, v_date, 1, v_db, v_cur, JvAmount, 0, v_desc,
              IF(IFNULL(JvRef, 0) = 0, '', CAST(JvRef AS CHAR)), 0, UserName, '', '', PostCode);
  CALL jv_add('JV', v_type, v_nbr, v_date, 2, v_cr, v_cur, 0, JvAmount, v_desc,
              IF(IFNULL(JvRef, 0) = 0, '', CAST(JvRef AS CHAR)), 0, UserName, '', '', PostCode);
  COMMIT;
  SET state = v_nbr;
END$$

-- ------------------------------------------------------------------ journal vouchers
-- @DetailJvTable lines (RowNumber, AccCode, AccName, Debit, Credit, JvDesc, CurCode).
-- option 1 add: a new voucher JvType (empty = 'GJV') dated jvDate (NULL = jvYear/jvMonth/jvDay,
--          else today), numbered per type and month; state = its number.
-- option 2 edit: replaces the lines of voucher JvNumber of JvType in the month of jvYear/jvMonth
--          (else of jvDate); the new date must stay in that month; state = JvNumber.
-- Lines with no account and no amount are ignored; empty CurCode = POS default currency.
-- state 0 refused: unknown option/voucher, no line, an unknown account or currency, a negative
-- amount, a line with both a debit and a credit or neither, debits <> credits in a currency.
CREATE OR REPLACE PROCEDURE _CreateUpdateJournal(IN jvDate DATETIME, IN jvYear INT,
  IN jvMonth INT, IN jvDay INT, IN JvNumber INT, IN JvType VARCHAR(10), IN UserName VARCHAR(50),
  IN ClientCode VARCHAR(200), IN `option` INT, OUT state INT)
proc: BEGIN
  DECLARE v_type VARCHAR(10) DEFAULT IF(TRIM(IFNULL(JvType, '')) = '', 'GJV', UPPER(TRIM(JvType)));
  DECLARE v_date DATE;
  DECLARE v_year, v_month, v_nbr INT;
  DECLARE v_defcur VARCHAR(2) DEFAULT f_defcur();
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  SET state = 0;
  IF jvDate IS NOT NULL THEN
    SET v_date = DATE(jvDate);
  ELSEIF IFNULL(jvYear, 0) > 0 AND IFNULL(jvMonth, 0) > 0 THEN
    SET v_date = MAKEDATE(jvYear, 1) + INTERVAL (jvMonth - 1) MONTH + INTERVAL (GREATEST(IFNULL(jvDay, 1), 1) - 1) DAY;
  ELSE
    SET v_date = CURDATE();
  END IF;
  IF CHAR_LENGTH(v_type) > 3 OR IFNULL(`option`, 0) NOT IN (1, 2) THEN LEAVE proc; END IF;
  IF `option` = 2 THEN
    SET v_year = IF(IFNULL(jvYear, 0) > 0, jvYear, YEAR(v_date));
    SET v_month = IF(IFNULL(jvMonth, 0) > 0, jvMonth, MONTH(v_date));
    SET v_nbr = JvNumber;
    IF YEAR(v_date) <> v_year OR MONTH(v_date) <> v_month
       OR NOT EXISTS (SELECT 1 FROM journal j WHERE j.Origin = 'JV' AND j.JvType = v_type
                         AND j.JvYear = v_year AND j.JvMonth = v_month AND j.JvNumber = v_nbr) THEN
      LEAVE proc;
    END IF;
  END IF;

  DROP TEMPORARY TABLE IF EXISTS tmp_jvl;
  CREATE TEMPORARY TABLE tmp_jvl AS
    SELECT ROW_NUMBER() OVER (ORDER BY d.RowNumber) AS rn, TRIM(IFNULL(d.AccCode, '')) AS AccCode,
           IFNULL(d.Debit, 0) AS Debit, IFNULL(d.Credit, 0) AS Credit, d.JvDesc,
           IF(TRIM(IFNULL(d.CurCode, '')) = '', v_defcur, TRIM(d.CurCode)) AS CurCode
      FROM DetailJvTable d
     WHERE TRIM(IFNULL(d.AccCode, '')) <> '' OR IFNULL(d.Debit, 0) <> 0 OR IFNULL(d.Credit, 0) <> 0;
  IF NOT EXISTS (SELECT 1 FROM tmp_jvl)
     OR EXISTS (SELECT 1 FROM tmp_jvl t LEFT JOIN accounts a ON a.AccNumber = t.AccCode
                LEFT JOIN currencies c ON c.CurCode = t.CurCode
                 WHERE a.AccNumber IS NULL OR c.CurCode IS NULL OR t.Debit < 0 OR t.Credit < 0
                    OR (t.Debit = 0) = (t.Credit = 0))
     OR EXISTS (SELECT 1 FROM tmp_jvl t GROUP BY t.CurCode HAVING SUM(t.Debit) <> SUM(t.Credit)) THEN
    DROP TEMPORARY TABLE IF EXISTS tmp_jvl;
    LEAVE proc;
  END IF;

  START TRANSACTION;
  IF `option` = 1 THEN
    SET v_nbr = f_next_jv(v_type, YEAR(v_date), MONTH(v_date));
  ELSE
    DELETE FROM journal WHERE journal.Origin = 'JV' AND journal.JvType = v_type
       AND journal.JvYear = v_year AND journal.JvMonth = v_month AND journal.JvNumber = v_nbr;
  END IF;
  INSERT INTO journal (Origin, JvType, JvNumber, JvDate, JvYear, JvMonth, JvDay, RowNumber,
                       AccCode, CurCode, Debit, Credit, JvDesc, UserName, ClientCode)
  SELECT 'JV', v_type, v_nbr, v_date, YEAR(v_date), MONTH(v_date), DAY(v_date), t.rn, t.AccCode,
         t.CurCode, t.Debit, t.Credit, LEFT(IFNULL(t.JvDesc, ''), 150),
         LEFT(IFNULL(UserName, ''), 20), LEFT(IFNULL(ClientCode, ''), 200)
    FROM tmp_jvl t ORDER BY t.rn;
  COMMIT;
  DROP TEMPORARY TABLE IF EXISTS tmp_jvl;
  SET state = v_nbr;
END$$

-- Paged journal reads.  Filters: JvType (empty = all), AccCode (empty = all; option 1: the
-- vouchers that touch it), JvNumber (> 0 = that number), fromDate..toDate (NULL = open).
-- Rows Start_Row..End_Row (1-based, inclusive) of the ordered result; Start_Row <= 0 or
-- End_Row < Start_Row = every row.  totalRowCount = the row count before paging.
-- Option 1 vouchers (Origin 'JV'), in date order: JvDate, JvYear, JvMonth, JvDay,
--          JvType, JvNumber, Origin, CurCode, JvDesc, TotDebit, TotCredit, UserName
-- Option 3 two-line vouchers (cash receipts and payments), one row each, in date order: JvDate,
--          JvType, JvNumber, CurCode, CurSign, FromAcc, FromName (credited), ToAcc, ToName
--          (debited), Amount, JvDesc, JvRef, UserName
CREATE OR REPLACE PROCEDURE _getJounalJv(IN `Option` INT, IN JvNumber INT, IN AccCode VARCHAR(20),
  IN JvType VARCHAR(10), IN fromDate DATE, IN toDate DATE, IN Start_Row INT, IN End_Row INT,
  OUT totalRowCount INT)
BEGIN
  DECLARE v_type VARCHAR(10) DEFAULT TRIM(IFNULL(JvType, ''));
  DECLARE v_acc VARCHAR(20) DEFAULT TRIM(IFNULL(AccCode, ''));
  DECLARE v_nbr INT DEFAULT IFNULL(JvNumber, 0);
  DECLARE v_from INT DEFAULT IFNULL(Start_Row, 0);
  DECLARE v_to INT DEFAULT IFNULL(End_Row, 0);
  SET totalRowCount = 0;
  IF v_from <= 0 OR v_to < v_from THEN SET v_from = 1; SET v_to = 2147483647; END IF;
  DROP TEMPORARY TABLE IF EXISTS tmp_jvpage;
  IF `Option` = 1 THEN
    CREATE TEMPORARY TABLE tmp_jvpage AS
      SELECT ROW_NUMBER() OVER (ORDER BY MIN(j.JvDate), j.Origin, j.JvType, j.JvYear, j.JvMonth,
                                         j.JvNumber) AS rn,
             MIN(j.JvDate) AS JvDate, j.JvYear, j.JvMonth, f_int(MIN(j.JvDay)) AS JvDay, j.JvType,
             j.JvNumber, j.Origin, MIN(j.CurCode) AS CurCode,
             SUBSTRING_INDEX(GROUP_CONCAT(j.JvDesc ORDER BY j.RowNumber SEPARATOR '\0'), '\0', 1) AS JvDesc,
             f_dec(SUM(j.Debit)) AS TotDebit, f_dec(SUM(j.Credit)) AS TotCredit,
             MIN(j.UserName) AS UserName
        FROM journal j
       WHERE j.Origin = 'JV' AND (v_type = '' OR j.JvType = v_type)
         AND (v_nbr <= 0 OR j.JvNumber = v_nbr)
         AND (fromDate IS NULL OR j.JvDate >= fromDate) AND (toDate IS NULL OR j.JvDate <= toDate)
         AND (v_acc = '' OR EXISTS (SELECT 1 FROM journal k
                                     WHERE k.Origin = j.Origin AND k.JvType = j.JvType
                                       AND k.JvYear = j.JvYear AND k.JvMonth = j.JvMonth
                                       AND k.JvNumber = j.JvNumber AND k.AccCode = v_acc))
       GROUP BY j.Origin, j.JvType, j.JvYear, j.JvMonth, j.JvNumber;
    SET totalRowCount = (SELECT COUNT(*) FROM tmp_jvpage);
    SELECT t.JvDate, t.JvYear, t.JvMonth, t.JvDay, t.JvType, t.JvNumber, t.Origin, t.CurCode,
           t.JvDesc, t.TotDebit, t.TotCredit, t.UserName
      FROM tmp_jvpage t WHERE t.rn BETWEEN v_from AND v_to ORDER BY t.rn;
  ELSEIF `Option` = 3 THEN
    CREATE TEMPORARY TABLE tmp_jvpage AS
      SELECT ROW_NUMBER() OVER (ORDER BY d.JvDate, d.JvNumber, d.JvId) AS rn, d.JvDate, d.JvType,
             d.JvNumber, d.CurCode, IFNULL(cu.CurSign, '') AS CurSign, c.AccCode AS FromAcc,
             IFNULL(ac.FullName, '') AS FromName, d.AccCode AS ToAcc,
             IFNULL(ad.FullName, '') AS ToName, d.Debit AS Amount, d.JvDesc, d.JvRef, d.UserName
        FROM journal d
        JOIN journal c ON c.Origin = 'JV' AND c.JvType = d.JvType AND c.JvYear = d.JvYear
                      AND c.JvMonth = d.JvMonth AND c.JvNumber = d.JvNumber AND c.Credit > 0
        LEFT JOIN accounts ad ON ad.AccNumber = d.AccCode
        LEFT JOIN accounts ac ON ac.AccNumber = c.AccCode
        LEFT JOIN currencies cu ON cu.CurCode = d.CurCode
       WHERE d.Origin = 'JV' AND d.Debit > 0 AND (v_type = '' OR d.JvType = v_type)
         AND (v_nbr <= 0 OR d.JvNumber = v_nbr)
         AND (fromDate IS NULL OR d.JvDate >= fromDate) AND (toDate IS NULL OR d.JvDate <= toDate)
         AND (v_acc = '' OR v_acc IN (d.AccCode, c.AccCode));
    SET totalRowCount = (SELECT COUNT(*) FROM tmp_jvpage);
    SELECT t.JvDate, t.JvType, t.JvNumber, t.CurCode, t.CurSign, t.FromAcc, t.FromName, t.ToAcc,
           t.ToName, t.Amount, t.JvDesc, t.JvRef, t.UserName
      FROM tmp_jvpage t WHERE t.rn BETWEEN v_from AND v_to ORDER BY t.rn;
  END IF;
  DROP TEMPORARY TABLE IF EXISTS tmp_jvpage;
END$$

-- One voucher's lines (for the JournalForm to edit): RowNumber, AccCode, AccName, Debit, Credit,
-- JvDesc, CurCode (the @DetailJvTable columns), then JvDate, JvType, JvNumber, JvRef, UserName.
-- option 2: every voucher (any type) numbered JvNbr in JvYear/JvMonth.
CREATE OR REPLACE PROCEDURE _getJournalRecord(IN `option` INT, IN CodeAcc VARCHAR(20),
  IN JvNbr INT, IN JvDay INT, IN JvMonth INT, IN JvYear INT)
BEGIN
  SELECT j.RowNumber, j.AccCode, IFNULL(a.FullName, '') AS AccName, j.Debit, j.Credit, j.JvDesc,
         j.CurCode, j.JvDate, j.JvType, j.JvNumber, j.JvRef, j.UserName
    FROM journal j LEFT JOIN accounts a ON a.AccNumber = j.AccCode
   WHERE j.JvYear = JvYear AND j.JvMonth = JvMonth AND `option` = 2 AND j.Origin = 'JV'
     AND j.JvNumber = JvNbr
   ORDER BY j.JvType, j.JvNumber, j.RowNumber;
END$$

-- option 1 (any): deletes voucher jvNumber of type jvType in the month of jvDate and logs it
-- with the reason.  Invoice postings are deleted with their invoice (_DelSpecificInvoice), not
-- here.  state 1 done, 0 not found.
CREATE OR REPLACE PROCEDURE _DelSpecificJv(IN `option` INT, IN jvDate DATE, IN jvNumber INT,
  IN jvType VARCHAR(10), IN reason VARCHAR(150), IN userName VARCHAR(50), OUT state INT)
BEGIN
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  SET state = 0;
  IF jvDate IS NOT NULL THEN
    START TRANSACTION;
    CALL jv_delete(TRIM(IFNULL(jvType, '')), YEAR(jvDate), MONTH(jvDate), jvNumber, 0, reason,
                   userName, state);
    COMMIT;
  END IF;
END$$

-- ------------------------------------------------------------------ trial balance
-- Postings of years frYear..toYear (NULL/0 = open), per currency.  Debit/Credit = totals,
-- BalDebit/BalCredit = the net balance on its side (decimals).
-- option 1 per account: AccNumber, FullName, LedgerCode, GrpCode, CurCode, Debit, Credit,
--          BalDebit, BalCredit.
CREATE OR REPLACE PROCEDURE _getTrialBalance(IN `option` INT, IN frYear INT, IN toYear INT)
BEGIN
  SELECT j.AccCode AS AccNumber, IFNULL(a.FullName, '') AS FullName,
         IFNULL(a.LedgerCode, '') AS LedgerCode, IFNULL(a.GrpCode, '') AS GrpCode, j.CurCode,
         f_dec(SUM(j.Debit)) AS Debit, f_dec(SUM(j.Credit)) AS Credit,
         f_dec(GREATEST(SUM(j.Debit - j.Credit), 0)) AS BalDebit,
         f_dec(GREATEST(SUM(j.Credit - j.Debit), 0)) AS BalCredit
    FROM journal j LEFT JOIN accounts a ON a.AccNumber = j.AccCode
   WHERE (IFNULL(frYear, 0) = 0 OR j.JvYear >= frYear) AND (IFNULL(toYear, 0) = 0 OR j.JvYear <= toYear)
   GROUP BY j.AccCode, a.FullName, a.LedgerCode, a.GrpCode, j.CurCode
   ORDER BY j.CurCode, j.AccCode;
END$$

-- Trial balance by account-code prefix of `length` characters (<= 0 or >= 9 = whole account),
-- FromDate/ToDate as text 'yyyy-MM-dd' (also dd/MM/yyyy, yyyy/MM/dd; empty = open).
-- cur_option 1 = the base currency, 2 = the second currency, anything else = every currency.
-- AccCode, AccName (account, else ledger of that code, else ''), CurCode, OpnDebit, OpnCredit
-- (net before FromDate), JvDebit, JvCredit (the period), BalDebit, BalCredit (net at ToDate).
CREATE OR REPLACE PROCEDURE _getTrialJv(IN length INT, IN cur_option INT, IN FromDate VARCHAR(20),
                                        IN ToDate VARCHAR(20))
BEGIN
  DECLARE v_len INT DEFAULT IF(IFNULL(length, 0) <= 0 OR length >= 9, 9, length);
  DECLARE v_from DATE DEFAULT f_parse_date(FromDate);
  DECLARE v_to DATE DEFAULT f_parse_date(ToDate);
  DECLARE v_cur VARCHAR(2) DEFAULT IFNULL((SELECT c.CurCode FROM currencies c
                                            WHERE c.BaseSec = cur_option AND cur_option IN (1, 2)
                                            LIMIT 1), '');
  SELECT g.AccCode,
         IFNULL((SELECT a.FullName FROM accounts a WHERE a.AccNumber = g.AccCode),
                IFNULL((SELECT l.LedgerName FROM ledgers l WHERE l.LedgerCode = g.AccCode), '')) AS AccName,
         g.CurCode,
         f_dec(GREATEST(g.opn, 0)) AS OpnDebit, f_dec(GREATEST(-g.opn, 0)) AS OpnCredit,
         f_dec(g.pdr) AS JvDebit, f_dec(g.pcr) AS JvCredit,
         f_dec(GREATEST(g.opn + g.pdr - g.pcr, 0)) AS BalDebit,
         f_dec(GREATEST(-(g.opn + g.pdr - g.pcr), 0)) AS BalCredit
    FROM (SELECT LEFT(j.AccCode, v_len) AS AccCode, j.CurCode,
                 SUM(IF(v_from IS NOT NULL AND j.JvDate < v_from, j.Debit - j.Credit, 0)) AS opn,
                 SUM(IF(v_from IS NULL OR j.JvDate >= v_from, j.Debit, 0)) AS pdr,
                 SUM(IF(v_from IS NULL OR j.JvDate >= v_from, j.Credit, 0)) AS pcr
            FROM journal j
           WHERE (v_to IS NULL OR j.JvDate <= v_to) AND (v_cur = '' OR j.CurCode = v_cur)
           GROUP BY LEFT(j.AccCode, v_len), j.CurCode) g
   ORDER BY g.CurCode, g.AccCode;
END$$

CREATE OR REPLACE FUNCTION f_parse_date(p VARCHAR(20)) RETURNS DATE DETERMINISTIC
BEGIN
  DECLARE s VARCHAR(20) DEFAULT TRIM(IFNULL(p, ''));
  DECLARE CONTINUE HANDLER FOR SQLEXCEPTION BEGIN END;
  IF s = '' THEN RETURN NULL; END IF;
  IF s REGEXP '^[0-9]{4}[-/.][0-9]{1,2}[-/.][0-9]{1,2}' THEN
    RETURN STR_TO_DATE(REPLACE(REPLACE(LEFT(s, 10), '/', '-'), '.', '-'), '%Y-%m-%d');
  ELSEIF s REGEXP '^[0-9]{1,2}[-/.][0-9]{1,2}[-/.][0-9]{4}' THEN
    RETURN STR_TO_DATE(REPLACE(REPLACE(s, '/', '-'), '.', '-'), '%d-%m-%Y');
  END IF;
  RETURN NULL;
END$$

-- ------------------------------------------------------------------ renumbering
-- Renumbers the vouchers (Origin 'JV', each type separately) of MonthNbr/YearNbr 1, 2, ... in
-- date order (then old number).  Invoice numbers are never changed.  GetNbr = a short report,
-- e.g. '03/2026: 5 vouchers, 2 renumbered (GJV 3, REC 2)'.
CREATE OR REPLACE PROCEDURE _FixJvSequence(IN MonthNbr INT, IN YearNbr INT, OUT GetNbr VARCHAR(200))
BEGIN
  DECLARE v_total, v_changed INT DEFAULT 0;
  DECLARE v_types VARCHAR(150) DEFAULT '';
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  DROP TEMPORARY TABLE IF EXISTS tmp_fix;
  CREATE TEMPORARY TABLE tmp_fix AS
    SELECT v.JvType, v.JvNumber AS oldnbr,
           ROW_NUMBER() OVER (PARTITION BY v.JvType ORDER BY v.d, v.JvNumber) AS newnbr
      FROM (SELECT j.JvType, j.JvNumber, MIN(j.JvDate) AS d FROM journal j
             WHERE j.Origin = 'JV' AND j.JvYear = YearNbr AND j.JvMonth = MonthNbr
             GROUP BY j.JvType, j.JvNumber) v;
  SELECT COUNT(*), IFNULL(SUM(f.oldnbr <> f.newnbr), 0) INTO v_total, v_changed FROM tmp_fix f;
  SELECT IFNULL(GROUP_CONCAT(CONCAT(x.JvType, ' ', x.n) ORDER BY x.JvType SEPARATOR ', '), '')
    INTO v_types FROM (SELECT f.JvType, COUNT(*) AS n FROM tmp_fix f GROUP BY f.JvType) x;
  START TRANSACTION;
  UPDATE journal j JOIN tmp_fix f ON f.JvType = j.JvType AND f.oldnbr = j.JvNumber
     SET j.JvNumber = f.newnbr
   WHERE j.Origin = 'JV' AND j.JvYear = YearNbr AND j.JvMonth = MonthNbr AND f.oldnbr <> f.newnbr;
  COMMIT;
  DROP TEMPORARY TABLE IF EXISTS tmp_fix;
  SET GetNbr = LEFT(CONCAT(LPAD(IFNULL(MonthNbr, 0), 2, '0'), '/', IFNULL(YearNbr, 0), ': ',
                           v_total, ' vouchers, ', v_changed, ' renumbered',
                           IF(v_types = '', '', CONCAT(' (', v_types, ')'))), 200);
END$$

DELIMITER ;
