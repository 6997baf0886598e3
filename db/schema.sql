-- ELDEREN database: the tables, views and rows the program needs to start.

CREATE TABLE users (
  usr_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  usr_name VARCHAR(50) NOT NULL,
  usr_password VARCHAR(50) COLLATE utf8mb4_bin NOT NULL,
  menu_settings VARCHAR(200) NOT NULL
);

CREATE TABLE currency (
  cur_id INT NOT NULL PRIMARY KEY,
  cur_name VARCHAR(50) NOT NULL,
  cur_part INT NOT NULL DEFAULT 0
);

CREATE TABLE setting (
  SELL_WITHOUT_BALANCE TINYINT(1) NOT NULL DEFAULT 0,
  DET_ENDATE_DEFAULT INT NOT NULL DEFAULT 0
);

INSERT INTO users (usr_id, usr_name, usr_password, menu_settings) VALUES
  (1, 'مدير', 'admin', ',True,True,False,True,False,True,True,False');

INSERT INTO currency (cur_id, cur_name, cur_part) VALUES
  (1, 'ليرة سورية', 0),
  (2, 'دولار', 1);

INSERT INTO setting (SELL_WITHOUT_BALANCE, DET_ENDATE_DEFAULT) VALUES (0, 24);
