-- Items, categories, units, menus, sub-menus, template sub-menus, opening items, inventory.
-- Master-file procedures: Option 1 add, 2 edit, 3 delete; state = 1 done, 0 refused.
SET NAMES utf8mb4;
DELIMITER $$

-- ------------------------------------------------------------------ items
-- Refused: empty code (add), name shorter than 1 char (add/edit), adding an existing code,
-- editing a missing one, deleting an item that has invoice lines.
-- llprice / usprice are the sales prices (s_price_ll / s_price_us); purchase prices are kept by
-- purchase and opening invoices.
CREATE OR REPLACE PROCEDURE _CreateUpdateItem(
  IN `Option` INT, IN ItemCode VARCHAR(50), IN ItemName VARCHAR(100), IN ItemInfo VARCHAR(254),
  IN ItemMenu VARCHAR(50), IN ItemSubMenu VARCHAR(50), IN ItemOrder INT, IN ItemActive TINYINT,
  IN itemimage LONGBLOB, IN ItemUnit VARCHAR(20), IN ItemSize VARCHAR(50), IN ItemRef VARCHAR(50),
  IN ItemModel VARCHAR(50), IN llprice DECIMAL(18,4), IN usprice DECIMAL(18,4), IN minlevel INT,
  IN locationref VARCHAR(50), OUT state INT)
proc: BEGIN
  DECLARE v_code VARCHAR(50) DEFAULT TRIM(IFNULL(ItemCode, ''));
  SET state = 0;
  IF v_code = '' THEN LEAVE proc; END IF;
  IF `Option` = 1 THEN
    IF TRIM(IFNULL(ItemName, '')) = ''
       OR EXISTS (SELECT 1 FROM items i WHERE i.itemcode = v_code) THEN LEAVE proc; END IF;
    INSERT INTO items (itemcode, itemname, iteminfo, menucode, submenucode, itemorder, active,
                       itemimage, itemunit, itemsize, itemref, itemmodel, s_price_ll, s_price_us,
                       min_level, locationref)
    VALUES (v_code, TRIM(ItemName), IFNULL(ItemInfo, ''), IFNULL(ItemMenu, ''),
            IFNULL(ItemSubMenu, ''), IFNULL(ItemOrder, 0), IFNULL(ItemActive, 1) <> 0, itemimage,
            IF(IFNULL(ItemUnit, '') = '', 'PCS', ItemUnit), IFNULL(ItemSize, ''),
            IFNULL(ItemRef, ''), IFNULL(ItemModel, ''), IFNULL(llprice, 0), IFNULL(usprice, 0),
            IFNULL(minlevel, 0), IFNULL(locationref, ''));
    SET state = 1;
  ELSEIF `Option` = 2 THEN
    IF TRIM(IFNULL(ItemName, '')) = ''
       OR NOT EXISTS (SELECT 1 FROM items i WHERE i.itemcode = v_code) THEN LEAVE proc; END IF;
    UPDATE items i
       SET i.itemname = TRIM(ItemName), i.iteminfo = IFNULL(ItemInfo, ''),
           i.menucode = IFNULL(ItemMenu, ''), i.submenucode = IFNULL(ItemSubMenu, ''),
           i.itemorder = IFNULL(ItemOrder, 0), i.active = IFNULL(ItemActive, 1) <> 0,
           i.itemimage = itemimage, i.itemunit = IF(IFNULL(ItemUnit, '') = '', 'PCS', ItemUnit),
           i.itemsize = IFNULL(ItemSize, ''), i.itemref = IFNULL(ItemRef, ''),
           i.itemmodel = IFNULL(ItemModel, ''), i.s_price_ll = IFNULL(llprice, 0),
           i.s_price_us = IFNULL(usprice, 0), i.min_level = IFNULL(minlevel, 0),
           i.locationref = IFNULL(locationref, '')
     WHERE i.itemcode = v_code;
    SET state = 1;
  ELSEIF `Option` = 3 THEN
    IF NOT EXISTS (SELECT 1 FROM items i WHERE i.itemcode = v_code)
       OR EXISTS (SELECT 1 FROM invoice_lines l WHERE l.ItemCode = v_code) THEN LEAVE proc; END IF;
    DELETE FROM items WHERE items.itemcode = v_code;
    SET state = 1;
  END IF;
END$$

-- ------------------------------------------------------------------ categories
-- Refused: empty code, duplicate on add, missing on edit/delete, delete of a used category.
CREATE OR REPLACE PROCEDURE _CreateUpdateCategory(IN `Option` INT, IN CatCode VARCHAR(50),
  IN `Describe` VARCHAR(100), IN CatOrder INT, IN catimage LONGBLOB, OUT state INT)
proc: BEGIN
  DECLARE v_code VARCHAR(50) DEFAULT TRIM(IFNULL(CatCode, ''));
  DECLARE v_exists INT DEFAULT (SELECT COUNT(*) FROM categories c WHERE c.catcode = v_code);
  SET state = 0;
  IF v_code = '' THEN LEAVE proc; END IF;
  IF `Option` = 1 AND v_exists = 0 THEN
    INSERT INTO categories (catcode, `describe`, catorder, catimage)
    VALUES (v_code, IFNULL(`Describe`, ''), IFNULL(CatOrder, 0), catimage);
    SET state = 1;
  ELSEIF `Option` = 2 AND v_exists > 0 THEN
    UPDATE categories c SET c.`describe` = IFNULL(`Describe`, ''), c.catorder = IFNULL(CatOrder, 0),
           c.catimage = catimage WHERE c.catcode = v_code;
    SET state = 1;
  ELSEIF `Option` = 3 AND v_exists > 0
         AND NOT EXISTS (SELECT 1 FROM menus m WHERE m.catcode = v_code)
         AND NOT EXISTS (SELECT 1 FROM items i WHERE i.itemcategory = v_code) THEN
    DELETE FROM categories WHERE categories.catcode = v_code;
    SET state = 1;
  END IF;
END$$

-- ------------------------------------------------------------------ menus and sub-menus
-- Main menu.  Refused: empty code or name, duplicate on add, missing on edit/delete, delete of
-- a menu that still has sub-menus or items.
CREATE OR REPLACE PROCEDURE _CreatUpdateMenuItem(IN `Option` INT, IN MenuCode VARCHAR(50),
  IN CatCode VARCHAR(50), IN MenuName VARCHAR(100), IN MenuOrder INT, IN MenuImage LONGBLOB,
  OUT state INT)
proc: BEGIN
  DECLARE v_code VARCHAR(50) DEFAULT TRIM(IFNULL(MenuCode, ''));
  DECLARE v_exists INT DEFAULT (SELECT COUNT(*) FROM menus m WHERE m.menucode = v_code);
  SET state = 0;
  IF v_code = '' OR (`Option` IN (1, 2) AND TRIM(IFNULL(MenuName, '')) = '') THEN LEAVE proc; END IF;
  IF `Option` = 1 AND v_exists = 0 THEN
    INSERT INTO menus (menucode, `describe`, catcode, menuorder, menuimage)
    VALUES (v_code, TRIM(MenuName), IFNULL(CatCode, ''), IFNULL(MenuOrder, 0), MenuImage);
    SET state = 1;
  ELSEIF `Option` = 2 AND v_exists > 0 THEN
    UPDATE menus m SET m.`describe` = TRIM(MenuName), m.catcode = IFNULL(CatCode, ''),
           m.menuorder = IFNULL(MenuOrder, 0), m.menuimage = MenuImage WHERE m.menucode = v_code;
    SET state = 1;
  ELSEIF `Option` = 3 AND v_exists > 0
         AND NOT EXISTS (SELECT 1 FROM submenus s WHERE s.menucode = v_code)
         AND NOT EXISTS (SELECT 1 FROM items i WHERE i.menucode = v_code) THEN
    DELETE FROM menus WHERE menus.menucode = v_code;
    SET state = 1;
  END IF;
END$$

-- Sub-menu of MainMenuCode (code unique within its menu).  Refused: empty codes or name,
-- unknown main menu, duplicate on add, missing on edit/delete, delete of a sub-menu with items.
CREATE OR REPLACE PROCEDURE _CreatUpdateSubMenuItem(IN `Option` INT, IN SubMenuCode VARCHAR(50),
  IN MainMenuCode VARCHAR(50), IN SubMenuName VARCHAR(100), IN SubMenuOrder INT,
  IN SubMenuImage LONGBLOB, OUT state INT)
proc: BEGIN
  DECLARE v_sub VARCHAR(50) DEFAULT TRIM(IFNULL(SubMenuCode, ''));
  DECLARE v_menu VARCHAR(50) DEFAULT TRIM(IFNULL(MainMenuCode, ''));
  DECLARE v_exists INT DEFAULT (SELECT COUNT(*) FROM submenus s
                                 WHERE s.menucode = v_menu AND s.submenucode = v_sub);
  SET state = 0;
  IF v_sub = '' OR v_menu = '' OR (`Option` IN (1, 2) AND TRIM(IFNULL(SubMenuName, '')) = '')
     OR NOT EXISTS (SELECT 1 FROM menus m WHERE m.menucode = v_menu) THEN LEAVE proc; END IF;
  IF `Option` = 1 AND v_exists = 0 THEN
    INSERT INTO submenus (menucode, submenucode, `describe`, suborder, subimage)
    VALUES (v_menu, v_sub, TRIM(SubMenuName), IFNULL(SubMenuOrder, 0), SubMenuImage);
    SET state = 1;
  ELSEIF `Option` = 2 AND v_exists > 0 THEN
    UPDATE submenus s SET s.`describe` = TRIM(SubMenuName), s.suborder = IFNULL(SubMenuOrder, 0),
           s.subimage = SubMenuImage WHERE s.menucode = v_menu AND s.submenucode = v_sub;
    SET state = 1;
  ELSEIF `Option` = 3 AND v_exists > 0
         AND NOT EXISTS (SELECT 1 FROM items i WHERE i.menucode = v_menu AND i.submenucode = v_sub) THEN
    DELETE FROM submenus WHERE submenus.menucode = v_menu AND submenus.submenucode = v_sub;
    SET state = 1;
  END IF;
END$$

-- Template sub-menu (a sub-menu that can be copied under any menu, see _CheckingSubTemplate).
-- Refused: empty code or name, duplicate on add, missing on edit/delete.  Deleting a template
-- leaves the sub-menus already copied from it.
CREATE OR REPLACE PROCEDURE _CreatUpdateTemplateSubMenu(IN `Option` INT, IN SubMenuCode VARCHAR(50),
  IN SubMenuName VARCHAR(100), IN SubMenuOrder INT, IN SubMenuImage LONGBLOB, OUT state INT)
proc: BEGIN
  DECLARE v_sub VARCHAR(50) DEFAULT TRIM(IFNULL(SubMenuCode, ''));
  DECLARE v_exists INT DEFAULT (SELECT COUNT(*) FROM template_submenus t WHERE t.submenucode = v_sub);
  SET state = 0;
  IF v_sub = '' OR (`Option` IN (1, 2) AND TRIM(IFNULL(SubMenuName, '')) = '') THEN LEAVE proc; END IF;
  IF `Option` = 1 AND v_exists = 0 THEN
    INSERT INTO template_submenus (submenucode, `describe`, suborder, subimage)
    VALUES (v_sub, TRIM(SubMenuName), IFNULL(SubMenuOrder, 0), SubMenuImage);
    SET state = 1;
  ELSEIF `Option` = 2 AND v_exists > 0 THEN
    UPDATE template_submenus t SET t.`describe` = TRIM(SubMenuName),
           t.suborder = IFNULL(SubMenuOrder, 0), t.subimage = SubMenuImage
     WHERE t.submenucode = v_sub;
    SET state = 1;
  ELSEIF `Option` = 3 AND v_exists > 0 THEN
    DELETE FROM template_submenus WHERE template_submenus.submenucode = v_sub;
    SET state = 1;
  END IF;
END$$

-- Option 2 apply: copies template SubCode under menu MenuCode (name, order, image);
--          state 1 done, 0 refused (unknown template or menu, or already there).
CREATE OR REPLACE PROCEDURE _CheckingSubTemplate(IN `Option` INT, IN SubCode VARCHAR(50),
                                                 IN MenuCode VARCHAR(50), OUT state INT)
proc: BEGIN
  DECLARE v_sub VARCHAR(50) DEFAULT TRIM(IFNULL(SubCode, ''));
  DECLARE v_menu VARCHAR(50) DEFAULT TRIM(IFNULL(MenuCode, ''));
  SET state = 0;
  IF `Option` = 2 THEN
    IF NOT EXISTS (SELECT 1 FROM template_submenus t WHERE t.submenucode = v_sub)
       OR NOT EXISTS (SELECT 1 FROM menus m WHERE m.menucode = v_menu)
       OR EXISTS (SELECT 1 FROM submenus s WHERE s.menucode = v_menu AND s.submenucode = v_sub) THEN
      LEAVE proc;
    END IF;
    INSERT INTO submenus (menucode, submenucode, `describe`, suborder, subimage)
    SELECT v_menu, t.submenucode, t.`describe`, t.suborder, t.subimage
      FROM template_submenus t WHERE t.submenucode = v_sub;
    SET state = 1;
  END IF;
END$$

-- ------------------------------------------------------------------ items with opening stock
-- @DetailTable rows (rownumber, itemcode, menucode, submenucode, itemname, itemunit, opnqty,
-- OtherPrice, p_price, s_price); prices are in currcode (the base currency fills the *_ll
-- prices, any other the *_us prices).  Rows with an empty item code are ignored.
-- option 1 "save only items": creates the items; state = the number of items created.
-- option 2 "save with opening": creates the items and an OPN invoice (account = @account, or the
--          POS opening account) of the rows with opnqty > 0 at cost p_price, posted like any
--          OPN invoice; state = the OPN invoice number (the item count when no row has a qty).
-- state 0 refused: no row, an empty name, a code given twice or already an item, a negative
-- qty/price, an unknown currency or account.  Nothing is saved when refused.
CREATE OR REPLACE PROCEDURE _CreateUpdateOpnItems(
  IN transNumber INT, IN invRef VARCHAR(50), IN transDate DATETIME, IN transType VARCHAR(10),
  IN account VARCHAR(20), IN accountName VARCHAR(100), IN currcode VARCHAR(10),
  IN curRate DECIMAL(18,4), IN curOper VARCHAR(5), IN amount DECIMAL(18,4),
  IN discAmount DECIMAL(18,4), IN tvaAmount DECIMAL(18,4), IN note VARCHAR(150),
  IN userName VARCHAR(50), IN clientCode VARCHAR(200), IN `option` INT, OUT state INT)
proc: BEGIN
  DECLARE v_cur VARCHAR(10) DEFAULT TRIM(IFNULL(currcode, ''));
  DECLARE v_acc VARCHAR(20) DEFAULT TRIM(IFNULL(account, ''));
  DECLARE v_base VARCHAR(10);
  DECLARE v_n INT;
  DECLARE v_inv INT;
  DECLARE v_order INT;
  DECLARE EXIT HANDLER FOR SQLEXCEPTION BEGIN ROLLBACK; RESIGNAL; END;
  SET state = 0;
  IF IFNULL(`option`, 0) NOT IN (1, 2) THEN LEAVE proc; END IF;
  IF v_cur = '' THEN SET v_cur = f_defcur(); END IF;
  IF v_acc = '' THEN SET v_acc = (SELECT s.OpnDefaultAcc FROM pos_settings s WHERE s.Id = 1); END IF;
  SELECT c.CurCode INTO v_base FROM currencies c WHERE c.BaseSec = 1 LIMIT 1;
  IF NOT EXISTS (SELECT 1 FROM currencies c WHERE c.CurCode = v_cur) THEN LEAVE proc; END IF;

  DROP TEMPORARY TABLE IF EXISTS tmp_opn;
  CREATE TEMPORARY TABLE tmp_opn AS
    SELECT ROW_NUMBER() OVER (ORDER BY d.rownumber) AS rn, TRIM(d.itemcode) AS itemcode,
           IFNULL(d.menucode, '') AS menucode, IFNULL(d.submenucode, '') AS submenucode,
           TRIM(IFNULL(d.itemname, '')) AS itemname,
           IF(IFNULL(d.itemunit, '') = '', 'PCS', d.itemunit) AS itemunit,
           IFNULL(d.opnqty, 0) AS opnqty, IFNULL(d.OtherPrice, 0) AS OtherPrice,
           IFNULL(d.p_price, 0) AS p_price, IFNULL(d.s_price, 0) AS s_price
      FROM DetailTable d WHERE TRIM(IFNULL(d.itemcode, '')) <> '';
  SET v_n = (SELECT COUNT(*) FROM tmp_opn);
  IF v_n = 0
     OR EXISTS (SELECT 1 FROM tmp_opn t WHERE t.itemname = '' OR t.opnqty < 0 OR t.p_price < 0
                                         OR t.s_price < 0)
     OR (SELECT COUNT(DISTINCT t.itemcode) FROM tmp_opn t) <> v_n
     OR EXISTS (SELECT 1 FROM tmp_opn t JOIN items i ON i.itemcode = t.itemcode)
     OR (`option` = 2 AND EXISTS (SELECT 1 FROM tmp_opn t WHERE t.opnqty > 0)
         AND NOT EXISTS (SELECT 1 FROM accounts a WHERE a.AccNumber = v_acc)) THEN
    DROP TEMPORARY TABLE IF EXISTS tmp_opn;
    LEAVE proc;
  END IF;

  START TRANSACTION;
  SET v_order = (SELECT IFNULL(MAX(i.itemorder), 0) FROM items i);
  INSERT INTO items (itemcode, itemname, menucode, submenucode, itemorder, itemunit,
                     s_price_ll, s_price_us, p_price_ll, p_price_us)
  SELECT t.itemcode, t.itemname, t.menucode, t.submenucode, v_order + t.rn, t.itemunit,
         IF(v_cur = v_base, t.s_price, 0), IF(v_cur = v_base, 0, t.s_price),
         IF(v_cur = v_base, t.p_price, 0), IF(v_cur = v_base, 0, t.p_price)
    FROM tmp_opn t ORDER BY t.rn;
  SET state = v_n;

  IF `option` = 2 AND EXISTS (SELECT 1 FROM tmp_opn t WHERE t.opnqty > 0) THEN
    DROP TEMPORARY TABLE IF EXISTS tmp_lines;
    CREATE TEMPORARY TABLE tmp_lines LIKE invoice_lines;
    INSERT INTO tmp_lines (InvType, InvNbr, RowNumber, ItemCode, ItemName, ItemUnit, ItemQty,
                           OtherPrice, UnitPrice, Sumtot, WhsCode, CurCode, RowNote, CostPrice,
                           MenuCode)
    SELECT 'OPN', 0, ROW_NUMBER() OVER (ORDER BY t.rn), t.itemcode, t.itemname, t.itemunit,
           t.opnqty, t.OtherPrice, t.p_price, ROUND(t.opnqty * t.p_price, 4),
           IFNULL((SELECT s.DefaultWhs FROM pos_settings s WHERE s.Id = 1 AND s.DefaultWhs <> 'No'), ''),
           v_cur, 'Opening Qty', t.p_price, t.menucode
      FROM tmp_opn t WHERE t.opnqty > 0;
    CALL inv_write(1, 0, 'OPN', IFNULL(invRef, ''), IFNULL(transDate, NOW()), v_acc,
                   IFNULL(accountName, ''), v_cur, curRate, curOper, 0,
                   IFNULL(NULLIF(note, ''), 'Opening Qty'), userName, clientCode, v_inv);
    IF v_inv <= 0 THEN
      ROLLBACK;
      SET state = 0;
      DROP TEMPORARY TABLE IF EXISTS tmp_opn;
      LEAVE proc;
    END IF;
    SET state = v_inv;
  END IF;
  COMMIT;
  DROP TEMPORARY TABLE IF EXISTS tmp_opn;
END$$

-- ------------------------------------------------------------------ inventory
-- Stock: OPN, PUR, SRT lines are in; SAL, PRT lines are out.  ItemCode / WhsCode filter when
-- not empty; dates compare the invoice date; AsSmallUnit is not used (one unit per item).
-- Option 1 (valued at cost) / 2 (valued at sales price), every item:
--   menucode, submenucode, itemcode, itemname, itemunit, itemorder(int), InQty, OutQty,
--   TotalQty, Cost_us, totamtus, OrderCol (decimals).  InQty = the net quantity brought
--   forward from before FromDate + the period's ins, OutQty = the period's outs (to ToDate),
--   so TotalQty = InQty - OutQty = stock on hand at ToDate.  Cost_us = the item's cost
--   (option 1) or sales price (option 2) in CurrCode (the base currency: the *_ll price, any
--   other or empty: the *_us price); totamtus = TotalQty * Cost_us (option 1) or OutQty * Cost_us
--   (option 2: the screen's "Sales Invoice" view shows OutQty and the price); OrderCol = 0 (editable).
-- Option 3 one item: TotalQty (stock on hand at ToDate, decimal).
-- Option 4 one item's movement in date order (FromDate..ToDate):
--   InvDate, InvType, InvNbr, Account, FullName, QtyIn, QtyOut, UnitPrice, CurCode, WhsCode,
--   Balance (running quantity, starting from the quantity before FromDate).
CREATE OR REPLACE PROCEDURE _Inventory(IN `Option` INT, IN FromDate DATE, IN ToDate DATE,
  IN ItemCode VARCHAR(50), IN CurrCode VARCHAR(10), IN WhsCode VARCHAR(20), IN AsSmallUnit INT)
BEGIN
  DECLARE v_item VARCHAR(50) DEFAULT TRIM(IFNULL(ItemCode, ''));
  DECLARE v_whs VARCHAR(20) DEFAULT TRIM(IFNULL(WhsCode, ''));
  DECLARE v_cur VARCHAR(10) DEFAULT TRIM(IFNULL(CurrCode, ''));
  DECLARE v_base VARCHAR(10);
  DECLARE v_before DECIMAL(18,4);
  SELECT c.CurCode INTO v_base FROM currencies c WHERE c.BaseSec = 1 LIMIT 1;

  IF `Option` IN (1, 2) THEN
    SELECT i.menucode, i.submenucode, i.itemcode, i.itemname, i.itemunit, i.itemorder,
           f_dec(IFNULL(m.qin, 0)) AS InQty, f_dec(IFNULL(m.qout, 0)) AS OutQty,
           f_dec(IFNULL(m.qin, 0) - IFNULL(m.qout, 0)) AS TotalQty,
           f_dec(CASE WHEN `Option` = 1 THEN IF(v_cur <> '' AND v_cur = v_base, i.p_price_ll, i.p_price_us)
                      ELSE IF(v_cur <> '' AND v_cur = v_base, i.s_price_ll, i.s_price_us) END) AS Cost_us,
           f_dec(CASE WHEN `Option` = 1 THEN (IFNULL(m.qin, 0) - IFNULL(m.qout, 0)) *
                                             IF(v_cur <> '' AND v_cur = v_base, i.p_price_ll, i.p_price_us)
                      ELSE IFNULL(m.qout, 0) * IF(v_cur <> '' AND v_cur = v_base, i.s_price_ll, i.s_price_us) END) AS totamtus,
           f_dec(0) AS OrderCol
      FROM items i
      LEFT JOIN (
        SELECT l.ItemCode,
               SUM(CASE WHEN FromDate IS NOT NULL AND DATE(h.InvDate) < FromDate
                        THEN f_stkdir(l.InvType) * l.ItemQty
                        WHEN f_stkdir(l.InvType) > 0 THEN l.ItemQty ELSE 0 END) AS qin,
               SUM(CASE WHEN FromDate IS NOT NULL AND DATE(h.InvDate) < FromDate THEN 0
                        WHEN f_stkdir(l.InvType) < 0 THEN l.ItemQty ELSE 0 END) AS qout
          FROM invoice_lines l
          JOIN invoices h ON h.InvType = l.InvType AND h.InvNbr = l.InvNbr
         WHERE (ToDate IS NULL OR DATE(h.InvDate) <= ToDate)
           AND (v_whs = '' OR l.WhsCode = v_whs)
         GROUP BY l.ItemCode) m ON m.ItemCode = i.itemcode
     WHERE (v_item = '' OR i.itemcode = v_item)
     ORDER BY i.menucode, i.submenucode, i.itemorder, i.itemcode;
  ELSEIF `Option` = 3 THEN
    SELECT f_dec(SUM(f_stkdir(l.InvType) * l.ItemQty)) AS TotalQty
      FROM invoice_lines l
      JOIN invoices h ON h.InvType = l.InvType AND h.InvNbr = l.InvNbr
     WHERE l.ItemCode = v_item AND (ToDate IS NULL OR DATE(h.InvDate) <= ToDate)
       AND (v_whs = '' OR l.WhsCode = v_whs);
  ELSEIF `Option` = 4 THEN
    SELECT IFNULL(SUM(f_stkdir(l.InvType) * l.ItemQty), 0) INTO v_before
      FROM invoice_lines l
      JOIN invoices h ON h.InvType = l.InvType AND h.InvNbr = l.InvNbr
     WHERE l.ItemCode = v_item AND FromDate IS NOT NULL AND DATE(h.InvDate) < FromDate
       AND (v_whs = '' OR l.WhsCode = v_whs);
    SELECT h.InvDate, h.InvType, h.InvNbr, h.Account, IFNULL(a.FullName, h.AccountName) AS FullName,
           f_dec(IF(f_stkdir(l.InvType) > 0, l.ItemQty, 0)) AS QtyIn,
           f_dec(IF(f_stkdir(l.InvType) < 0, l.ItemQty, 0)) AS QtyOut,
           l.UnitPrice, l.CurCode, l.WhsCode,
           f_dec(v_before + SUM(f_stkdir(l.InvType) * l.ItemQty)
                 OVER (ORDER BY h.InvDate, h.CreatedAt, l.InvType, l.InvNbr, l.RowNumber)) AS Balance
      FROM invoice_lines l
      JOIN invoices h ON h.InvType = l.InvType AND h.InvNbr = l.InvNbr
      LEFT JOIN accounts a ON a.AccNumber = h.Account
     WHERE l.ItemCode = v_item
       AND (FromDate IS NULL OR DATE(h.InvDate) >= FromDate)
       AND (ToDate IS NULL OR DATE(h.InvDate) <= ToDate)
       AND (v_whs = '' OR l.WhsCode = v_whs)
     ORDER BY h.InvDate, h.CreatedAt, l.InvType, l.InvNbr, l.RowNumber;
  END IF;
END$$

DELIMITER ;
