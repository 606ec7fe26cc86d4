-- First-run data: what a fresh install needs to sign in and sell, nothing more.
-- Sign in: admin / admin.
SET NAMES utf8mb4;

INSERT INTO users (UserName, PassWord, FirstName, LastName, NameOfUser, UserRole, DepCodeUser,
                   EditTime, PostCodeUser, LangID)
VALUES ('admin', 'admin', 'System', 'Administrator', 'Administrator', 'Admin', 1, 0, 'POS1', 'EN');

INSERT INTO company (CompCode, CompName, Address, Street, Email, RegNumber, PhoneNbr, SmsPhone,
                     VatNumber, DefaulCur, DefaultRate, ReportPath, WithVat, WithJob, CompImage)
VALUES ('01', 'My Company', 'Beirut', '', '', '', '', '', '', '02', '89500',
        'C:\\PosReports\\', 0, 0, NULL);

-- '01' local currency (L.L, base, whole numbers), '02' US dollar (second, default).
-- Rate 89500 L.L per US$: base row S_Rate, second row B_Rate (B_Rate*S_Rate = 89500 on both rows;
-- L.L -> $ divides, $ -> L.L multiplies).
INSERT INTO currencies (CurCode, CurName, CurSign, CurDigits, B_Oper, B_Rate, S_Oper, S_Rate,
                        Min_Rate, Black_Rate, BaseSec, DefaultCur)
VALUES ('01', 'Lebanese Pound', 'L.L', 0, '*', 1,     '/', 89500, 89500, 89500, 1, 0),
       ('02', 'US Dollar',      '$',   2, '*', 89500, '*', 1,     89500, 89500, 2, 1);

INSERT INTO warehouses (WhsCode, WarehouseName) VALUES ('MAIN', 'Main Warehouse');
INSERT INTO units (unitcode, `describe`, unitqty) VALUES ('PCS', 'Pieces', 1);
-- New Service opens on the first type and status (colours ARGB, -1 white).
INSERT INTO service_types (ServiceType, ServiceName, ServiceColor, ServiceOrder) VALUES ('GEN', 'General', -1, 0);
INSERT INTO service_statuses (StatusId, StatusName, FixType, StatusOrder, StatusColor) VALUES (1, 'Open', 1, 0, -1);

INSERT INTO ledgers (LedgerCode, LedgerName, LedgerType, FixType, LedgerNote, ChartCode) VALUES
 ('101', 'Capital and opening balances', 'CAPITAL',   1, '', '1'),
 ('401', 'Suppliers',                    'SUPPLIER',  1, '', '4'),
 ('411', 'Clients',                      'CLIENT',    1, '', '4'),
 ('442', 'VAT',                          'VAT',       1, '', '4'),
 ('512', 'Banks and cards',              'FINANCIAL', 1, '', '5'),
 ('531', 'Cash',                         'CASH',      1, '', '5'),
 ('581', 'Internal transfers',           'TRANSFER',  1, '', '5'),
 ('601', 'Purchases',                    'PURCHASE',  1, '', '6'),
 ('609', 'Purchase discounts',           'PURCHASE',  1, '', '6'),
 ('701', 'Sales',                        'SALES',     1, '', '7'),
 ('709', 'Sales discounts',              'INCOME',    1, '', '7');

INSERT INTO accgroups (GrpCode, GrpName, ChartCode, LedgerCode) VALUES
 ('CAPITAL',   'Capital / opening', '1', '101'),
 ('SUPPLIER',  'Suppliers',         '4', '401'),
 ('CLIENT',    'Clients',           '4', '411'),
 ('VAT',       'VAT',               '4', '442'),
 ('FINANCIAL', 'Banks and cards',   '5', '512'),
 ('CASH',      'Cash',              '5', '531'),
 ('TRANSFER',  'Transfers',         '5', '581'),
 ('PURCHASE',  'Purchases',         '6', '601'),
 ('EXPENSE',   'Expenses/charges',  '6', ''),
 ('SALES',     'Sales',             '7', '701'),
 ('INCOME',    'Income',            '7', '');

INSERT INTO accounts (AccNumber, LedgerCode, FullName, NickName, GrpCode, ChartCode, UserName) VALUES
 ('531000001', '531', 'Cash',               'Cash',      'CASH',      '5', 'admin'),
 ('512000001', '512', 'Visa / Card',        'Visa',      'FINANCIAL', '5', 'admin'),
 ('701000001', '701', 'Sales',              'Sales',     'SALES',     '7', 'admin'),
 ('709000001', '709', 'Sales Discount',     'SalDisc',   'INCOME',    '7', 'admin'),
 ('442000001', '442', 'Sales VAT',          'SalVat',    'VAT',       '4', 'admin'),
 ('601000001', '601', 'Purchases',          'Purchases', 'PURCHASE',  '6', 'admin'),
 ('609000001', '609', 'Purchase Discount',  'PurDisc',   'PURCHASE',  '6', 'admin'),
 ('442000002', '442', 'Purchase VAT',       'PurVat',    'VAT',       '4', 'admin'),
 ('581000001', '581', 'Transfer Account',   'Transfer',  'TRANSFER',  '5', 'admin'),
 ('401000001', '401', 'General Supplier',   'Supplier',  'SUPPLIER',  '4', 'admin'),
 ('101000001', '101', 'Opening Stock',      'Opening',   'CAPITAL',   '1', 'admin');

INSERT INTO pos_settings (Id, CurCode, OtherCur, CashAcc, VisaAcc, SalesAcc, SalesDiscAcc,
                          SalesVatAcc, PurAcc, PurDiscAcc, PurVatAcc, TrsAcc, PurDefaultAcc,
                          OpnDefaultAcc, DefaultWhs, DefaultUnit, WithVat, IsSalDisc, IsPurDisc)
VALUES (1, '02', '01', '531000001', '512000001', '701000001', '709000001', '442000001',
        '601000001', '609000001', '442000002', '581000001', '401000001', '101000001',
        'MAIN', 'PCS', 0, 1, 1);
