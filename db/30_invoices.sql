-- Invoices and returns (OPN, PUR, SAL, SRT, PRT): save, read, delete, print; their postings.
SET NAMES utf8mb4;
DELIMITER $$

-- ------------------------------------------------------------------ journal helper
-- One journal line; a line with no amount is not written.
CREATE OR REPLACE PROCEDURE jv_add(IN p_origin VARCHAR(3), IN p_type VARCHAR(3), IN p_nbr INT,
  IN p_date DATE, IN p_row INT, IN p_acc VARCHAR(9), IN p_cur VARCHAR(2),
  IN p_debit DECIMAL(18,4), IN p_credit DECIMAL(18,4), IN p_desc VARCHAR(150),
  IN p_ref VARCHAR(20), IN p_docnbr INT, IN p_user VARCHAR(20), IN p_client VARCHAR(200),
  IN p_job VARCHAR(10), IN p_post VARCHAR(10))
BEGIN
  IF IFNULL(p_debit, 0) <> 0 OR IFNULL(p_credit, 0) <> 0 THEN
    INSERT INTO journal (Origin, JvType, JvNumber, JvDate, JvYear, JvMonth, JvDay, RowNumber,
                         AccCode, CurCode, Debit, Credit, JvDesc, JvRef, DocNbr, UserName,
                         ClientCode, JobCode, PostCode)
    VALUES (p_origin, p_type, p_nbr, p_date, YEAR(p_date), MONTH(p_date), DAY(p_date), p_row,
            p_acc, p_cur, IFNULL(p_debit, 0), IFNULL(p_credit, 0), LEFT(IFNULL(p_desc, ''), 150),
            LEFT(IFNULL(p_ref, ''), 20), IFNULL(p_docnbr, 0), LEFT(IFNULL(p_user, ''), 20),
            LEFT(IFNULL(p_client, ''), 200), LEFT(IFNULL(p_job, ''), 10),
            LEFT(IFNULL(p_post, ''), 10));
  END IF;
END$$

-- Posts one saved invoice (replacing its earlier lines).  See the convention in 00_schema.sql.
CREATE OR REPLACE PROCEDURE inv_post(IN p_type VARCHAR(3), IN p_nbr INT)
BEGIN
  DECLARE v_date DATE;
  DECLARE v_acc, v_main, v_disc, v_vat VARCHAR(9);
  DECLARE v_cur VARCHAR(2);
  DECLARE v_amount, v_discamt, v_vatamt, v_tot DECIMAL(18,4);
  DECLARE v_desc VARCHAR(150);
  DECLARE v_ref VARCHAR(20);
  DECLARE v_user VARCHAR(20);
  DECLARE v_client VARCHAR(200);
  DECLARE v_dr INT;    -- 1: the account is debited (SAL, PRT); 0: credited (SRT, PUR, OPN)
  SELECT DATE(h.InvDate), h.Account, h.CurCode, h.Amount, h.DiscAmt, h.VatAmt, h.TotAmt,
         IF(h.Note <> '', h.Note, CONCAT(h.InvType, ' ', h.InvNbr, ' ', h.AccountName)),
         h.InvRef, h.UserName, h.ClientCode
    INTO v_date, v_acc, v_cur, v_amount, v_discamt, v_vatamt, v_tot, v_desc, v_ref, v_user, v_client
    FROM invoices h WHERE h.InvType = p_type AND h.InvNbr = p_nbr;
  IF p_type IN ('SAL', 'SRT') THEN
    SELECT s.SalesAcc, s.SalesDiscAcc, s.SalesVatAcc INTO v_main, v_disc, v_vat
      FROM pos_settings s WHERE s.Id = 1;
  ELSE
    SELECT s.PurAcc, s.PurDiscAcc, s.PurVatAcc INTO v_main, v_disc, v_vat
      FROM pos_settings s WHERE s.Id = 1;
  END IF;
  SET v_dr = IF(p_type IN ('SAL', 'PRT'), 1, 0);
  DELETE FROM journal WHERE journal.Origin = 'INV' AND journal.JvType = p_type
                        AND journal.JvNumber = p_nbr;
  CALL jv_add('INV', p_type, p_nbr, v_date, 1, v_acc, v_cur, IF(v_dr = 1, v_tot, 0),
              IF(v_dr = 1, 0, v_tot), v_desc, v_ref, p_nbr, v_user, v_client, '', '');
  CALL jv_add('INV', p_type, p_nbr, v_date, 2, v_disc, v_cur, IF(v_dr = 1, v_discamt, 0),
              IF(v_dr = 1, 0, v_discamt), v_desc, v_ref, p_nbr, v_user, v_client, '', '');
  CALL jv_add('INV', p_type, p_nbr, v_date, 3, v_main, v_cur, IF(v_dr = 1, 0, v_amount - v_vatamt),
              IF(v_dr = 1, v_amount - v_vatamt, 0), v_desc, v_ref, p_nbr, v_user, v_client, '', '');
  CALL jv_add('INV', p_type, p_nbr, v_date, 4, v_vat, v_cur, IF(v_dr = 1, 0, v_vatamt),
              IF(v_dr = 1, v_vatamt, 0), v_desc, v_ref, p_nbr, v_user, v_client, '', '');
END$$

-- Writes an invoice from the normalized lines in temporary table tmp_lines (mode 1 new,
-- 2 replace invoice p_nbr).  out_nbr = the invoice number, 0 when refused (invoice discount
-- < 0, VAT above the total, net total <= 0; an OPN may total 0).  Runs inside the caller's
-- transaction.
CREATE OR REPLACE PROCEDURE inv_write(IN p_mode INT, IN p_nbr INT, IN p_type VARCHAR(3),
  IN p_ref VARCHAR(50), IN p_date DATETIME, IN p_acc VARCHAR(9), IN p_accname VARCHAR(100),
  IN p_cur VARCHAR(2), IN p_rate DECIMAL(18,4), IN p_oper VARCHAR(5), IN p_disc DECIMAL(18,4),
  IN p_note VARCHAR(150), IN p_user VARCHAR(50), IN p_client VARCHAR(200), OUT out_nbr INT)
proc: BEGIN
  DECLARE v_amount, v_vat, v_disc DECIMAL(18,4);
  DECLARE v_nbr INT;
  DECLARE v_base VARCHAR(2);
  DECLARE v_name VARCHAR(100);
  SET out_nbr = 0;
  SELECT IFNULL(SUM(t.Sumtot), 0), IFNULL(SUM(ROUND(t.ItemQty * t.VatAmount, 4)), 0)
    INTO v_amount, v_vat FROM tmp_lines t;
  SET v_disc = IFNULL(p_disc, 0);
  -- an opening (OPN) may be valued at zero; every other document needs a positive total
  IF v_disc < 0 OR v_vat < 0 OR v_vat > v_amount OR v_amount - v_disc < 0
     OR (v_amount - v_disc = 0 AND p_type <> 'OPN') THEN
    LEAVE proc;
  END IF;
  SET v_name = IFNULL(NULLIF(TRIM(p_accname), ''),
                      (SELECT a.FullName FROM accounts a WHERE a.AccNumber = p_acc));
  IF p_mode = 1 THEN
    SET v_nbr = GREATEST(IFNULL((SELECT q.LastNbr FROM doc_sequences q
                                  WHERE q.SeqKey = CONCAT('INV-', p_type)), 0),
                         IFNULL((SELECT MAX(h.InvNbr) FROM invoices h WHERE h.InvType = p_type), 0)) + 1;
    INSERT INTO doc_sequences (SeqKey, LastNbr) VALUES (CONCAT('INV-', p_type), v_nbr)
      ON DUPLICATE KEY UPDATE LastNbr = VALUES(LastNbr);
    INSERT INTO invoices (InvType, InvNbr, InvDate, InvYear, InvMonth, InvRef, Account,
                          AccountName, CurCode, CurRate, CurOper, Amount, DiscAmt, VatAmt, TotAmt,
                          Note, UserName, ClientCode)
    VALUES (p_type, v_nbr, p_date, YEAR(p_date), MONTH(p_date), LEFT(IFNULL(p_ref, ''), 20), p_acc,
            IFNULL(v_name, ''), p_cur, IFNULL(p_rate, 1), LEFT(IFNULL(p_oper, '*'), 1), v_amount,
            v_disc, v_vat, v_amount - v_disc, LEFT(IFNULL(p_note, ''), 150),
            LEFT(IFNULL(p_user, ''), 20), IFNULL(p_client, ''));
  ELSE
    SET v_nbr = p_nbr;
    UPDATE invoices h
       SET h.InvDate = p_date, h.InvYear = YEAR(p_date), h.InvMonth = MONTH(p_date),
           h.InvRef = LEFT(IFNULL(p_ref, ''), 20), h.Account = p_acc,
           h.AccountName = IFNULL(v_name, ''), h.CurCode = p_cur, h.CurRate = IFNULL(p_rate, 1),
           h.CurOper = LEFT(IFNULL(p_oper, '*'), 1), h.Amount = v_amount, h.DiscAmt = v_disc,
           h.VatAmt = v_vat, h.TotAmt = v_amount - v_disc, h.Note = LEFT(IFNULL(p_note, ''), 150),
           h.UserName = LEFT(IFNULL(p_user, ''), 20), h.ClientCode = IFNULL(p_client, ''),
           h.UpdatedAt = NOW()
     WHERE h.InvType = p_type AND h.InvNbr = v_nbr;
    DELETE FROM invoice_lines WHERE invoice_lines.InvType = p_type AND invoice_lines.InvNbr = v_nbr;
  END IF;
  INSERT INTO invoice_lines (InvType, InvNbr, RowNumber, ItemCode, ItemName, ItemUnit, ItemQty,
                             OtherPrice, UnitPrice, ItemDisc, DiscAmount, VatPerc, VatAmount,
                             Sumtot, WhsCode, CurCode, RowNote, CostPrice, MenuCode)
  SELECT p_type, v_nbr, t.RowNumber, t.ItemCode, t.ItemName, t.ItemUnit, t.ItemQty, t.OtherPrice,
         t.UnitPrice, t.ItemDisc, t.DiscAmount, t.VatPerc, t.VatAmount, t.Sumtot, t.WhsCode,
         p_cur, t.RowNote, t.CostPrice, t.MenuCode
    FROM tmp_lines t ORDER BY t.RowNumber;
  -- purchases and openings keep the item's cost (price after the line discount)
  IF p_type IN ('PUR', 'OPN') THEN
    SELECT c.CurCode INTO v_base FROM currencies c WHERE c.BaseSec = 1 LIMIT 1;
    UPDATE items i JOIN tmp_lines t ON t.ItemCode = i.itemcode
       SET i.p_price_ll = IF(p_cur = v_base, ROUND(t.UnitPrice * (1 - t.ItemDisc / 100), 4), i.p_price_ll),
           i.p_price_us = IF(p_cur = v_base, i.p_price_us, ROUND(t.UnitPrice * (1 - t.ItemDisc / 100), 4))
     WHERE t.UnitPrice > 0;
  END IF;
  CALL inv_post(p_type, v_nbr);
  SET out_nbr = v_nbr;
END$$

-- Shared body of _CreateUpdateInvoice and _CreateUpdateInvoiceReturn.
-- option 1 add (a new number per type), 2 edit invoice transNumber (lines and postings are
-- replaced).  state = the saved invoice number; 0 refused: unknown type/option, edit of a
-- missing invoice, unknown account or currency, no POS settings, no line with an item code,
-- an unknown item, a quantity <= 0, a negative price/discount/VAT, net total <= 0 (an OPN
-- opening may total 0: quantities at no value).
-- Lines: rows with an empty ItemCode are ignored and the rest renumbered from 1; an empty
-- name/unit/menu is taken from the item, an empty warehouse from the POS settings, the currency
-- is the invoice's, CostPrice 0 = the item's cost, Sumtot 0 = ItemQty * (UnitPrice less ItemDisc %
-- + VatAmount).  Header Amount = sum of Sumtot, VatAmt = sum of ItemQty * VatAmount,
-- DiscAmt = discAmount, TotAmt = Amount - DiscAmt.  amount/tvaAmount are not trusted.
CREATE OR REPLACE PROCEDURE inv_save(
  IN transNumber INT, IN invRef VARCHAR(50), IN transDate DATETIME, IN transType VARCHAR(10),
  IN account VARCHAR(20), IN accountName VARCHAR(100), IN currcode VARCHAR(10),
  IN curRate DECIMAL(18,4), IN curOper VARCHAR(5), IN discAmount DECIMAL(18,4),
  IN note VARCHAR(150), IN userName VARCHAR(50), IN clientCode VARCHAR(200), IN `option` INT,
  OUT state INT)
proc: BEGIN
  DECLARE v_type VARCHAR(10) DEFAULT UPPER(TRIM(IFNULL(transType, '')));
  DECLARE v_acc VARCHAR(20) DEFAULT TRIM(IFNULL(account, ''));
  DECLARE v_cur VARCHAR(10) DEFAULT TRIM(IFNULL(currcode, ''));
  DECLARE v_base VARCHAR(10);
  DECLARE v_whs VARCHAR(20);
  DECLARE v_nbr INT DEFAULT 0;
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  SET state = 0;
  IF v_cur = '' THEN SET v_cur = f_defcur(); END IF;
  IF v_type NOT IN ('OPN', 'PUR', 'SAL', 'SRT', 'PRT') OR IFNULL(`option`, 0) NOT IN (1, 2)
     OR NOT EXISTS (SELECT 1 FROM accounts a WHERE a.AccNumber = v_acc)
     OR NOT EXISTS (SELECT 1 FROM currencies c WHERE c.CurCode = v_cur)
     OR NOT EXISTS (SELECT 1 FROM pos_settings s WHERE s.Id = 1)
     OR (`option` = 2 AND NOT EXISTS (SELECT 1 FROM invoices h
                                       WHERE h.InvType = v_type AND h.InvNbr = transNumber)) THEN
    LEAVE proc;
  END IF;
  SELECT c.CurCode INTO v_base FROM currencies c WHERE c.BaseSec = 1 LIMIT 1;
  SELECT IF(s.DefaultWhs = 'No', '', s.DefaultWhs) INTO v_whs FROM pos_settings s WHERE s.Id = 1;

  DROP TEMPORARY TABLE IF EXISTS tmp_src;
  CREATE TEMPORARY TABLE tmp_src AS
    SELECT ROW_NUMBER() OVER (ORDER BY d.RowNumber) AS RowNumber, TRIM(d.ItemCode) AS ItemCode,
           d.ItemName, d.ItemUnit, IFNULL(d.ItemQty, 0) AS ItemQty,
           IFNULL(d.OtherPrice, 0) AS OtherPrice, IFNULL(d.UnitPrice, 0) AS UnitPrice,
           IFNULL(d.ItemDisc, 0) AS ItemDisc, IFNULL(d.DiscAmount, 0) AS DiscAmount,
           IFNULL(d.VatPerc, 0) AS VatPerc, IFNULL(d.VatAmount, 0) AS VatAmount,
           IFNULL(d.Sumtot, 0) AS Sumtot, d.WhsCode, d.RowNote, IFNULL(d.CostPrice, 0) AS CostPrice,
           d.MenuCode
      FROM DetailTranstTable d WHERE TRIM(IFNULL(d.ItemCode, '')) <> '';
  IF NOT EXISTS (SELECT 1 FROM tmp_src)
     OR EXISTS (SELECT 1 FROM tmp_src t LEFT JOIN items i ON i.itemcode = t.ItemCode
                 WHERE i.itemcode IS NULL OR t.ItemQty <= 0 OR t.UnitPrice < 0 OR t.ItemDisc < 0
                    OR t.DiscAmount < 0 OR t.VatAmount < 0 OR t.Sumtot < 0 OR t.CostPrice < 0) THEN
    DROP TEMPORARY TABLE IF EXISTS tmp_src;
    LEAVE proc;
  END IF;

  DROP TEMPORARY TABLE IF EXISTS tmp_lines;
  CREATE TEMPORARY TABLE tmp_lines LIKE invoice_lines;
  INSERT INTO tmp_lines (InvType, InvNbr, RowNumber, ItemCode, ItemName, ItemUnit, ItemQty,
                         OtherPrice, UnitPrice, ItemDisc, DiscAmount, VatPerc, VatAmount, Sumtot,
                         WhsCode, CurCode, RowNote, CostPrice, MenuCode)
  SELECT v_type, 0, t.RowNumber, t.ItemCode,
         LEFT(IFNULL(NULLIF(TRIM(t.ItemName), ''), i.itemname), 100),
         LEFT(IFNULL(NULLIF(TRIM(t.ItemUnit), ''), i.itemunit), 10),
         t.ItemQty, t.OtherPrice, t.UnitPrice, t.ItemDisc,
         IF(t.DiscAmount = 0 AND t.ItemDisc > 0, ROUND(t.UnitPrice * t.ItemDisc / 100, 4), t.DiscAmount),
         t.VatPerc, t.VatAmount,
         IF(t.Sumtot > 0, t.Sumtot,
            ROUND(t.ItemQty * (t.UnitPrice - t.UnitPrice * t.ItemDisc / 100 + t.VatAmount), 4)),
         LEFT(IFNULL(NULLIF(TRIM(t.WhsCode), ''), v_whs), 10), v_cur,
         LEFT(IFNULL(t.RowNote, ''), 150),
         IF(t.CostPrice > 0, t.CostPrice, IF(v_cur = v_base, i.p_price_ll, i.p_price_us)),
         LEFT(IFNULL(NULLIF(TRIM(t.MenuCode), ''), i.menucode), 20)
    FROM tmp_src t JOIN items i ON i.itemcode = t.ItemCode;
  DROP TEMPORARY TABLE IF EXISTS tmp_src;

  START TRANSACTION;
  CALL inv_write(`option`, transNumber, v_type, invRef, IFNULL(transDate, NOW()), v_acc,
                 accountName, v_cur, curRate, curOper, discAmount, note, userName, clientCode,
                 v_nbr);
  IF v_nbr > 0 THEN
    COMMIT;
    SET state = v_nbr;
  ELSE
    ROLLBACK;
  END IF;
  DROP TEMPORARY TABLE IF EXISTS tmp_lines;
END$$

-- The invoice screens (OPN, PUR, SAL; also accepts SRT, PRT).  amount and tvaAmount are
-- recomputed from the lines.  See inv_save.
CREATE OR REPLACE PROCEDURE _CreateUpdateInvoice(
  IN transNumber INT, IN invRef VARCHAR(50), IN transDate DATETIME, IN transType VARCHAR(10),
  IN account VARCHAR(20), IN accountName VARCHAR(100), IN currcode VARCHAR(10),
  IN curRate DECIMAL(18,4), IN curOper VARCHAR(5), IN amount DECIMAL(18,4),
  IN discAmount DECIMAL(18,4), IN tvaAmount DECIMAL(18,4), IN note VARCHAR(150),
  IN userName VARCHAR(50), IN clientCode VARCHAR(200), IN `option` INT, OUT state INT)
BEGIN
  CALL inv_save(transNumber, invRef, transDate, transType, account, accountName, currcode,
                curRate, curOper, discAmount, note, userName, clientCode, `option`, state);
END$$

-- The return screen (SRT sales return, PRT purchase return; also accepts the other types).
CREATE OR REPLACE PROCEDURE _CreateUpdateInvoiceReturn(
  IN transNumber INT, IN invRef VARCHAR(50), IN transDate DATETIME, IN transType VARCHAR(10),
  IN account VARCHAR(20), IN accountName VARCHAR(100), IN currcode VARCHAR(10),
  IN curRate DECIMAL(18,4), IN curOper VARCHAR(5), IN amount DECIMAL(18,4),
  IN discAmount DECIMAL(18,4), IN tvaAmount DECIMAL(18,4), IN note VARCHAR(150),
  IN userName VARCHAR(50), IN clientCode VARCHAR(200), IN `option` INT, OUT state INT)
BEGIN
  CALL inv_save(transNumber, invRef, transDate, transType, account, accountName, currcode,
                curRate, curOper, discAmount, note, userName, clientCode, `option`, state);
END$$

-- ------------------------------------------------------------------ reading invoices
-- option 1 list: invoices of type transType (empty = all) between fromDate and toDate (NULL =
--          open), CodeAcc / CurCode filter when given, in date order:
--          InvType, InvNbr, InvDate, InvRef, Account, FullName, CurCode, CurSign, Amount,
--          DiscAmt, VatAmt, TotAmt, Note, UserName
-- option 4 one invoice (transNumber, transType), one row per line, header repeated:
--          InvNbr, InvType, InvDate, InvRef, Account, FullName, Amount, DiscAmt, VatAmt, TotAmt,
--          Note, RowNumber, ItemCode, ItemName, ItemUnit, ItemQty, OtherPrice, UnitPrice,
--          ItemDisc, DiscAmount, Vatperc, VatAmount, Sumtot, WhsCode, CurCode, RowNote,
--          CostPrice, MenuCode
-- option 5 price history of item CodeItem on invoices of type transType (empty = all) for
--          account CodeAcc and currency CurCode (each filter only when given), newest first
--          (at most 50): UnitPrice, CurSign, ItemQty, InvDate, InvNbr, InvType, Account
CREATE OR REPLACE PROCEDURE _getInvoices(IN `option` INT, IN transNumber INT,
  IN transType VARCHAR(10), IN CodeAcc VARCHAR(20), IN CodeItem VARCHAR(50),
  IN CurCode VARCHAR(10), IN fromDate DATE, IN toDate DATE)
BEGIN
  DECLARE v_type VARCHAR(10) DEFAULT TRIM(IFNULL(transType, ''));
  DECLARE v_acc VARCHAR(20) DEFAULT TRIM(IFNULL(CodeAcc, ''));
  DECLARE v_item VARCHAR(50) DEFAULT TRIM(IFNULL(CodeItem, ''));
  DECLARE v_cur VARCHAR(10) DEFAULT TRIM(IFNULL(CurCode, ''));
  IF `option` = 1 THEN
    SELECT h.InvType, h.InvNbr, h.InvDate, h.InvRef, h.Account,
           IFNULL(a.FullName, h.AccountName) AS FullName, h.CurCode, IFNULL(c.CurSign, '') AS CurSign,
           h.Amount, h.DiscAmt, h.VatAmt, h.TotAmt, h.Note, h.UserName
      FROM invoices h
      LEFT JOIN accounts a ON a.AccNumber = h.Account
      LEFT JOIN currencies c ON c.CurCode = h.CurCode
     WHERE (v_type = '' OR h.InvType = v_type)
       AND (fromDate IS NULL OR DATE(h.InvDate) >= fromDate)
       AND (toDate IS NULL OR DATE(h.InvDate) <= toDate)
       AND (v_acc = '' OR h.Account = v_acc) AND (v_cur = '' OR h.CurCode = v_cur)
     ORDER BY h.InvDate, h.InvType, h.InvNbr;
  ELSEIF `option` = 4 THEN
    SELECT h.InvNbr, h.InvType, h.InvDate, h.InvRef, h.Account,
           IFNULL(a.FullName, h.AccountName) AS FullName, h.Amount, h.DiscAmt, h.VatAmt, h.TotAmt,
           h.Note, l.RowNumber, l.ItemCode, l.ItemName, l.ItemUnit, l.ItemQty, l.OtherPrice,
           l.UnitPrice, l.ItemDisc, l.DiscAmount, l.VatPerc AS Vatperc, l.VatAmount, l.Sumtot,
           l.WhsCode, l.CurCode, l.RowNote, l.CostPrice, l.MenuCode
      FROM invoices h
      JOIN invoice_lines l ON l.InvType = h.InvType AND l.InvNbr = h.InvNbr
      LEFT JOIN accounts a ON a.AccNumber = h.Account
     WHERE h.InvType = v_type AND h.InvNbr = transNumber
     ORDER BY l.RowNumber;
  ELSEIF `option` = 5 THEN
    SELECT l.UnitPrice, IFNULL(c.CurSign, '') AS CurSign, l.ItemQty, h.InvDate, h.InvNbr,
           h.InvType, h.Account
      FROM invoice_lines l
      JOIN invoices h ON h.InvType = l.InvType AND h.InvNbr = l.InvNbr
      LEFT JOIN currencies c ON c.CurCode = h.CurCode
     WHERE l.ItemCode = v_item AND (v_type = '' OR h.InvType = v_type)
       AND (v_acc = '' OR h.Account = v_acc) AND (v_cur = '' OR h.CurCode = v_cur)
     ORDER BY h.InvDate DESC, h.InvNbr DESC, l.RowNumber
     LIMIT 50;
  END IF;
END$$

-- Print data (InvoicePreview, report Smalinvoice): option 1 (any) = one row per line, header
-- repeated: InvNbr, InvType, InvDate, InvRef, Account, FullName, SmsMobile, AccAddress, CurCode,
-- CurSign, CurRate, Amount, DiscAmt, VatAmt, TotAmt, Note, UserName, RowNumber, ItemCode,
-- ItemName, ItemUnit, ItemQty, UnitPrice, ItemDisc, DiscAmount, VatPerc, VatAmount, Sumtot,
-- WhsCode, RowNote
CREATE OR REPLACE PROCEDURE _getSpecificInvoice(IN InvNumber INT, IN InvType VARCHAR(10),
                                                IN `option` INT)
BEGIN
  SELECT h.InvNbr, h.InvType, h.InvDate, h.InvRef, h.Account,
         IFNULL(a.FullName, h.AccountName) AS FullName, IFNULL(a.SmsMobile, '') AS SmsMobile,
         IFNULL(a.AccAddress, '') AS AccAddress, h.CurCode, IFNULL(c.CurSign, '') AS CurSign,
         h.CurRate, h.Amount, h.DiscAmt, h.VatAmt, h.TotAmt, h.Note, h.UserName,
         l.RowNumber, l.ItemCode, l.ItemName, l.ItemUnit, l.ItemQty, l.UnitPrice, l.ItemDisc,
         l.DiscAmount, l.VatPerc, l.VatAmount, l.Sumtot, l.WhsCode, l.RowNote
    FROM invoices h
    JOIN invoice_lines l ON l.InvType = h.InvType AND l.InvNbr = h.InvNbr
    LEFT JOIN accounts a ON a.AccNumber = h.Account
    LEFT JOIN currencies c ON c.CurCode = h.CurCode
   WHERE h.InvType = TRIM(IFNULL(InvType, '')) AND h.InvNbr = InvNumber
   ORDER BY l.RowNumber;
END$$

-- ------------------------------------------------------------------ delete
-- option 1 (any): deletes invoice invNumber of type invType with its lines and postings and
-- logs it with the reason in deleted_docs.  monthInv is not needed (numbers are per type) and
-- is ignored.  Receipts already taken for the invoice stay.  state 1 done, 0 not found.
CREATE OR REPLACE PROCEDURE _DelSpecificInvoice(IN `option` INT, IN invNumber INT,
  IN invType VARCHAR(10), IN monthInv INT, IN reason VARCHAR(150), IN userName VARCHAR(50),
  OUT state INT)
proc: BEGIN
  DECLARE v_type VARCHAR(10) DEFAULT TRIM(IFNULL(invType, ''));
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  SET state = 0;
  IF NOT EXISTS (SELECT 1 FROM invoices h WHERE h.InvType = v_type AND h.InvNbr = invNumber) THEN
    LEAVE proc;
  END IF;
  START TRANSACTION;
  INSERT INTO deleted_docs (DocOrigin, DocType, DocNbr, DocDate, Account, CurCode, Amount, Reason,
                            UserName)
  SELECT 'INV', h.InvType, h.InvNbr, DATE(h.InvDate), h.Account, h.CurCode, h.TotAmt,
         LEFT(IFNULL(reason, ''), 150), LEFT(IFNULL(userName, ''), 20)
    FROM invoices h WHERE h.InvType = v_type AND h.InvNbr = invNumber;
  DELETE FROM journal WHERE journal.Origin = 'INV' AND journal.JvType = v_type
                        AND journal.JvNumber = invNumber;
  DELETE FROM invoice_lines WHERE invoice_lines.InvType = v_type AND invoice_lines.InvNbr = invNumber;
  DELETE FROM invoices WHERE invoices.InvType = v_type AND invoices.InvNbr = invNumber;
  COMMIT;
  SET state = 1;
END$$

DELIMITER ;
