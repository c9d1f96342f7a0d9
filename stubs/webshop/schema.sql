-- Stands in for the webshop's database: the osCommerce MySQL database (with the SPPC customer-group
-- prices and price-break add-ons) that Auction Manager reads and writes with MySql.Data. Only the
-- tables and columns the program uses are made, with osCommerce's names and types; keys where the
-- program writes back through MySqlCommandBuilder. It holds no rows: the shop (or a test) adds them.

CREATE TABLE IF NOT EXISTS products (
  products_id INT NOT NULL AUTO_INCREMENT,
  products_quantity INT NOT NULL DEFAULT 0,
  products_model VARCHAR(64),
  products_price DECIMAL(15,4) NOT NULL DEFAULT 0,
  products_price1 DECIMAL(15,4) NOT NULL DEFAULT 0,
  products_price2 DECIMAL(15,4) NOT NULL DEFAULT 0,
  products_price3 DECIMAL(15,4) NOT NULL DEFAULT 0,
  products_price1_qty INT NOT NULL DEFAULT 0,
  products_price2_qty INT NOT NULL DEFAULT 0,
  products_price3_qty INT NOT NULL DEFAULT 0,
  products_weight DECIMAL(5,2) NOT NULL DEFAULT 0,
  products_status TINYINT(1) NOT NULL DEFAULT 1,
  products_ordered INT NOT NULL DEFAULT 0,
  PRIMARY KEY (products_id)
);

CREATE TABLE IF NOT EXISTS products_description (
  products_id INT NOT NULL,
  language_id INT NOT NULL DEFAULT 1,
  products_name VARCHAR(64) NOT NULL DEFAULT '',
  products_description TEXT,
  products_viewed INT DEFAULT 0,
  PRIMARY KEY (products_id, language_id)
);

CREATE TABLE IF NOT EXISTS products_groups (
  customers_group_id INT NOT NULL DEFAULT 0,
  customers_group_price DECIMAL(15,4) NOT NULL DEFAULT 0,
  products_id INT NOT NULL DEFAULT 0,
  PRIMARY KEY (customers_group_id, products_id)
);

CREATE TABLE IF NOT EXISTS orders (
  orders_id INT NOT NULL AUTO_INCREMENT,
  customers_id INT NOT NULL,
  payment_method VARCHAR(255) NOT NULL DEFAULT '',
  last_modified DATETIME,
  date_purchased DATETIME,
  orders_status INT NOT NULL,
  PRIMARY KEY (orders_id)
);

CREATE TABLE IF NOT EXISTS orders_products (
  orders_products_id INT NOT NULL AUTO_INCREMENT,
  orders_id INT NOT NULL,
  products_id INT NOT NULL,
  final_price DECIMAL(15,4) NOT NULL DEFAULT 0,
  products_tax DECIMAL(7,4) NOT NULL DEFAULT 0,
  products_quantity INT NOT NULL,
  PRIMARY KEY (orders_products_id)
);

CREATE TABLE IF NOT EXISTS orders_products_attributes (
  orders_products_attributes_id INT NOT NULL AUTO_INCREMENT,
  orders_id INT NOT NULL,
  orders_products_id INT NOT NULL,
  products_options VARCHAR(32) NOT NULL,
  products_options_values VARCHAR(64) NOT NULL,
  PRIMARY KEY (orders_products_attributes_id)
);

CREATE TABLE IF NOT EXISTS orders_products_download (
  orders_products_download_id INT NOT NULL AUTO_INCREMENT,
  orders_id INT NOT NULL DEFAULT 0,
  PRIMARY KEY (orders_products_download_id)
);

CREATE TABLE IF NOT EXISTS orders_status (
  orders_status_id INT NOT NULL DEFAULT 0,
  language_id INT NOT NULL DEFAULT 1,
  orders_status_name VARCHAR(32) NOT NULL,
  PRIMARY KEY (orders_status_id, language_id)
);

CREATE TABLE IF NOT EXISTS orders_status_history (
  orders_status_history_id INT NOT NULL AUTO_INCREMENT,
  orders_id INT NOT NULL,
  orders_status_id INT NOT NULL,
  date_added DATETIME NOT NULL,
  customer_notified INT DEFAULT 0,
  comments TEXT,
  PRIMARY KEY (orders_status_history_id)
);

CREATE TABLE IF NOT EXISTS orders_total (
  orders_total_id INT NOT NULL AUTO_INCREMENT,
  orders_id INT NOT NULL,
  value DECIMAL(15,4) NOT NULL,
  class VARCHAR(32) NOT NULL,
  PRIMARY KEY (orders_total_id)
);

CREATE TABLE IF NOT EXISTS customers (
  customers_id INT NOT NULL AUTO_INCREMENT,
  customers_firstname VARCHAR(32) NOT NULL,
  customers_lastname VARCHAR(32) NOT NULL,
  customers_email_address VARCHAR(96) NOT NULL,
  customers_default_address_id INT,
  customers_telephone VARCHAR(32) NOT NULL DEFAULT '',
  customers_fax VARCHAR(32),
  customers_newsletter CHAR(1),
  PRIMARY KEY (customers_id)
);

CREATE TABLE IF NOT EXISTS customers_info (
  customers_info_id INT NOT NULL,
  customers_info_date_of_last_logon DATETIME,
  customers_info_date_account_created DATETIME,
  customers_info_date_account_last_modified DATETIME,
  PRIMARY KEY (customers_info_id)
);

CREATE TABLE IF NOT EXISTS customers_basket (
  customers_basket_id INT NOT NULL AUTO_INCREMENT,
  customers_id INT NOT NULL,
  PRIMARY KEY (customers_basket_id)
);

CREATE TABLE IF NOT EXISTS customers_basket_attributes (
  customers_basket_attributes_id INT NOT NULL AUTO_INCREMENT,
  customers_id INT NOT NULL,
  PRIMARY KEY (customers_basket_attributes_id)
);

CREATE TABLE IF NOT EXISTS address_book (
  address_book_id INT NOT NULL AUTO_INCREMENT,
  customers_id INT NOT NULL,
  entry_company VARCHAR(32),
  entry_street_address VARCHAR(64) NOT NULL,
  entry_suburb VARCHAR(32),
  entry_postcode VARCHAR(10) NOT NULL,
  entry_city VARCHAR(32) NOT NULL,
  entry_country_id INT NOT NULL DEFAULT 0,
  PRIMARY KEY (address_book_id)
);

CREATE TABLE IF NOT EXISTS countries (
  countries_id INT NOT NULL AUTO_INCREMENT,
  countries_name VARCHAR(64) NOT NULL,
  PRIMARY KEY (countries_id)
);

CREATE TABLE IF NOT EXISTS whos_online (
  customer_id INT,
  session_id VARCHAR(128) NOT NULL
);
