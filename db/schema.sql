-- ELDEREN database: the tables, views and rows the program needs to start.

CREATE TABLE users (
  usr_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  usr_name VARCHAR(50) NOT NULL,
  usr_password VARCHAR(50) COLLATE utf8mb4_bin NOT NULL,
  menu_settings VARCHAR(200) NOT NULL,
  medicin_settings VARCHAR(500) NOT NULL,
  USER_PERM VARCHAR(50) NOT NULL DEFAULT ''
);

-- Each user's privileges: privileage_value is نعم or لا; statement ' ماليه' holds the finance screens'.
CREATE TABLE privileage (
  privileage_UserId INT NOT NULL,
  privileage_statmentName VARCHAR(100) NOT NULL,
  privileage_name VARCHAR(100) NOT NULL,
  privileage_value VARCHAR(20) NOT NULL
);

CREATE TABLE currency (
  cur_id INT NOT NULL PRIMARY KEY,
  cur_name VARCHAR(50) NOT NULL,
  cur_part INT NOT NULL DEFAULT 0
);

CREATE TABLE setting (
  SELL_WITHOUT_BALANCE TINYINT(1) NOT NULL DEFAULT 0,
  DET_ENDATE_DEFAULT INT NOT NULL DEFAULT 0,
  dgv_print_option VARCHAR(200) NOT NULL
);

-- The chosen columns (comma-separated names, "sn" for the serial number) and header of each grid report.
CREATE TABLE setting_forms (
  form_name VARCHAR(50) NOT NULL PRIMARY KEY,
  fields VARCHAR(1000) NOT NULL,
  header VARCHAR(500) NOT NULL
);

CREATE TABLE company (
  com_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  com_name VARCHAR(100) NOT NULL
);

-- A medicine: its names, form, prices, units (med_unit2_num parts in one box), storage place,
-- expiry alert (med_time), discounts, additions and offers, price currency (cur_id), hidden and
-- print flags and notes. The stock is not stored: the bills give it.
CREATE TABLE medicin (
  med_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  com_id INT NOT NULL,
  med_name VARCHAR(100) NOT NULL,
  med_english VARCHAR(100) NOT NULL DEFAULT '',
  med_rate VARCHAR(50) NOT NULL DEFAULT '',
  med_composition VARCHAR(200) NOT NULL DEFAULT '',
  med_indication VARCHAR(200) NOT NULL DEFAULT '',
  med_buy_price DECIMAL(18,2) NOT NULL DEFAULT 0,
  med_buy_price2 DECIMAL(18,2) NOT NULL DEFAULT 0,
  med_unit1 VARCHAR(30) NOT NULL DEFAULT '',
  med_unit2 VARCHAR(30) NOT NULL DEFAULT '',
  med_unit2_num INT NOT NULL DEFAULT 1,
  med_unit2_price DECIMAL(18,2) NOT NULL DEFAULT 0,
  med_place VARCHAR(50) NOT NULL DEFAULT '',
  med_time INT NOT NULL DEFAULT 0,
  med_discount1 DECIMAL(18,2) NOT NULL DEFAULT 0,
  med_addition1 DECIMAL(18,2) NOT NULL DEFAULT 0,
  med_offer1 VARCHAR(50) NOT NULL DEFAULT '',
  med_discount2 DECIMAL(18,2) NOT NULL DEFAULT 0,
  med_addition2 DECIMAL(18,2) NOT NULL DEFAULT 0,
  med_offer2 VARCHAR(50) NOT NULL DEFAULT '',
  cur_id INT NOT NULL DEFAULT 0,
  med_hidden TINYINT(1) NOT NULL DEFAULT 0,
  med_notes VARCHAR(500) NOT NULL DEFAULT '',
  med_print TINYINT(1) NOT NULL DEFAULT 1,
  med_sell_price DECIMAL(18,2) NOT NULL DEFAULT 0
);

-- Accounts (customers, suppliers, cash, capital, expenses, ...); ty is the kind of account.
-- balance and balance_dolar are the account's balance in the first and second currency.
-- ty, as the accounts tree names the kinds (the last '#'-part of its node names): 1 commercial,
-- 2 notes payable, 3 capital, 4 notes receivable, 5 quantities list, 6 cash, 7 المحلتين,
-- 8 expenses, 9 revenues. custm_code: the account's own code.
CREATE TABLE factory (
  fid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(100) NOT NULL,
  ty INT NOT NULL DEFAULT 0,
  phone1 VARCHAR(30) NOT NULL DEFAULT '',
  mobile VARCHAR(30) NOT NULL DEFAULT '',
  address VARCHAR(200) NOT NULL DEFAULT '',
  start_account INT NOT NULL DEFAULT 0,
  balance INT NOT NULL DEFAULT 0,
  balance_dolar INT NOT NULL DEFAULT 0,
  start_account_dolar INT NOT NULL DEFAULT 0,
  custm_code VARCHAR(30) NOT NULL DEFAULT ''
);

-- Each user's flags for adding, editing and deleting accounts: 5 grants the action; any other
-- value is refused with the text DAL_General.Kinds holds at that index.
CREATE TABLE factory_privilege (
  usr_id INT NOT NULL PRIMARY KEY,
  new_flg INT NOT NULL DEFAULT 0,
  edit_flg INT NOT NULL DEFAULT 0,
  delete_flg INT NOT NULL DEFAULT 0
);

-- The cash box: receipts (pay_from) and payments (pay_to) of an account (pay_fid) in a currency on
-- a day. Entries made by a sale, purchase or return name their bill.
CREATE TABLE payment (
  pay_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  cur_id INT NOT NULL DEFAULT 0,
  pay_fid INT NOT NULL,
  pay_from INT NOT NULL DEFAULT 0,
  pay_to INT NOT NULL DEFAULT 0,
  pay_note VARCHAR(500) NULL,
  pay_date DATE NOT NULL,
  pay_date_time DATETIME NOT NULL,
  bil_id_pk INT NULL,
  sup_bill_id_pk INT NULL,
  repn_bil_id INT NULL,
  repn_bil_id_pur INT NULL
);

-- The log of the operations (log_ope_id, DAL_LOGS.log_ty) on the accounts' entries.
CREATE TABLE logs (
  log_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  log_fac_id INT NOT NULL,
  log_ope_id INT NOT NULL,
  log_pk INT NOT NULL,
  log_bill_pk INT NOT NULL DEFAULT 0,
  log_notes VARCHAR(500) NULL,
  log_res INT NOT NULL DEFAULT 0,
  log_date DATE NOT NULL,
  log_creator_win VARCHAR(100) NULL
);

-- bil_kind: 0 purchase, 1 opening stock, 2 sale, 3 sales return. cur_id: 0 or 1, as in currency.
-- fid: the account (factory) of the bill.
CREATE TABLE bill (
  bil_id_pk INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bil_kind INT NOT NULL,
  bil_date DATE NOT NULL,
  cur_id INT NOT NULL DEFAULT 0,
  fid INT NOT NULL DEFAULT 0
);

-- det_kind: 0 box, 1 part. Quantities and gifts (det_show) are signed: into stock positive, out
-- of stock (sales) negative. det_price is the price of one unit of det_kind; det_cost the cost of
-- one part.
CREATE TABLE bill_details (
  det_id_pk INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bil_id_pk INT NOT NULL,
  med_id INT NOT NULL,
  det_kind INT NOT NULL DEFAULT 0,
  det_quntity INT NOT NULL,
  det_show INT NOT NULL DEFAULT 0,
  det_price DECIMAL(18,2) NOT NULL DEFAULT 0,
  det_cost DECIMAL(18,4) NOT NULL DEFAULT 0,
  det_enddate DATE NULL
);

-- medicin_settings: the ticks of the catalogue's 27 fields, after a '/' and a skipped first item.
INSERT INTO users (usr_id, usr_name, usr_password, menu_settings, medicin_settings, USER_PERM) VALUES
  (1, 'مدير', 'admin', ',True,True,False,True,False,True,True,False',
   '/,True,True,True,True,False,False,True,False,True,True,True,True,False,False,True,True,False,False,False,False,False,False,True,False,False,False,True', 'مدير');

INSERT INTO factory_privilege (usr_id, new_flg, edit_flg, delete_flg) VALUES (1, 5, 5, 5);

INSERT INTO privileage (privileage_UserId, privileage_statmentName, privileage_name, privileage_value) VALUES
  (1, ' ماليه', 'طباعة', 'نعم'),
  (1, ' ماليه', 'حفظ', 'نعم'),
  (1, ' ماليه', 'حذف', 'نعم'),
  (1, ' ماليه', 'كتابة وطباعة القبض والصرف', 'نعم');

INSERT INTO currency (cur_id, cur_name, cur_part) VALUES
  (0, 'ليرة سورية', 0),
  (1, 'دولار', 1);

-- Print options: page width#left margin#top margin#font#size#style#row height#header colour#tail colour.
INSERT INTO setting (SELL_WITHOUT_BALANCE, DET_ENDATE_DEFAULT, dgv_print_option) VALUES
  (0, 24, '210#10#10#Tahoma#10#1#20#-2894893#-657931');

INSERT INTO setting_forms (form_name, fields, header) VALUES
  ('material_movement', 'sn,com_name,med_name,SELL_quntity,SELL_price,SELL_show,UNDO_QUNTITY,UNDO_PRICE,winer,MED_COST_START,MED_COST_END,buy_show,buy_price,buy_quntity', 'تفاصيل حركة المواد'),
  ('medicin', 'sn,com_name,med_name,med_english,med_buy_price,med_sell_price,med_balance,med_balance_part,med_hidden', 'دليل المواد');

-- The dates (parm1, parm2) that the bill cost query reads; the program sets them before it runs.
CREATE TABLE query_date (
  parm1 DATE NOT NULL,
  parm2 DATE NOT NULL
);

INSERT INTO query_date (parm1, parm2) VALUES (CURDATE(), CURDATE());

-- Each medicine's stock in parts up to the date in query_date.parm1.
CREATE VIEW vw_material_balance_date AS
  SELECT d.med_id AS MED_ID, SUM((d.det_quntity + d.det_show) * IF(d.det_kind = 0, m.med_unit2_num, 1)) AS BALANCE
  FROM bill b
    INNER JOIN bill_details d ON d.bil_id_pk = b.bil_id_pk
    INNER JOIN medicin m ON m.med_id = d.med_id
  WHERE b.bil_date <= (SELECT parm1 FROM query_date)
  GROUP BY d.med_id;
