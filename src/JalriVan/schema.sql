-- The database of the server, created by Program on a first start.
CREATE TABLE IF NOT EXISTS settings (name TEXT PRIMARY KEY, value TEXT);

CREATE TABLE IF NOT EXISTS employers (id INTEGER PRIMARY KEY, name TEXT);
INSERT OR IGNORE INTO employers (id, name) VALUES (1, 'Administrador');

CREATE TABLE IF NOT EXISTS transactions (id INTEGER PRIMARY KEY, account_id INTEGER, credit NUMERIC DEFAULT 0, bonus NUMERIC DEFAULT 0, debit NUMERIC DEFAULT 0, discount NUMERIC DEFAULT 0, paid NUMERIC DEFAULT 0, isfree BOOLEAN NOT NULL DEFAULT 0, created DATETIME, employer_id INTEGER, type INTEGER, isreversal BOOLEAN NOT NULL DEFAULT 0, reversal_employer_id INTEGER, reversal_date DATETIME);

CREATE TABLE IF NOT EXISTS station (id INTEGER PRIMARY KEY, name TEXT, udid TEXT, mac TEXT, group_price_id INTEGER NOT NULL DEFAULT 1, deleted BOOLEAN NOT NULL DEFAULT 0);

CREATE TABLE IF NOT EXISTS price_group (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT);
INSERT OR IGNORE INTO price_group (id, name) VALUES (1, 'Padrão');

-- week_day: 1 = Sunday .. 7 = Saturday; hour: 0..23; price: of one hour
CREATE TABLE IF NOT EXISTS price_hour (id INTEGER PRIMARY KEY, price_group_id INTEGER, week_day INTEGER, hour INTEGER, price NUMERIC);

CREATE TABLE IF NOT EXISTS printer_price (id INTEGER PRIMARY KEY, printer_name TEXT, color_price NUMERIC DEFAULT 0, black_price NUMERIC DEFAULT 0);

CREATE TABLE IF NOT EXISTS printer_log (id INTEGER PRIMARY KEY, station_nme TEXT, printer_name TEXT, document TEXT, pages INTEGER, copies INTEGER, color_type INTEGER, price NUMERIC, created_date DATETIME, employee_id INTEGER, type INTEGER);

CREATE TABLE IF NOT EXISTS categories (id INTEGER PRIMARY KEY, name TEXT);
INSERT OR IGNORE INTO categories (id, name) VALUES (1, 'geral');

CREATE TABLE IF NOT EXISTS products (id INTEGER PRIMARY KEY, name TEXT, barcode TEXT, category_id INTEGER NOT NULL DEFAULT 1, price_purchase NUMERIC NOT NULL DEFAULT 0, price_sale NUMERIC NOT NULL DEFAULT 0, stock INTEGER NOT NULL DEFAULT 0, stock_min INTEGER NOT NULL DEFAULT 0, enabled BOOLEAN NOT NULL DEFAULT 1, deleted BOOLEAN NOT NULL DEFAULT 0);

CREATE TABLE IF NOT EXISTS sales (id INTEGER PRIMARY KEY, transaction_id INTEGER, product_id INTEGER, amount INTEGER);

-- day_week: 0 = every day, 1 = Sunday .. 7 = Saturday, 8 = holiday
CREATE TABLE IF NOT EXISTS wcf_promotions (promotion_id INTEGER PRIMARY KEY, credit_amount NUMERIC, bonus_amount NUMERIC, day_week INTEGER);

CREATE TABLE IF NOT EXISTS wcf_internet_filter (id INTEGER PRIMARY KEY, filter TEXT);

CREATE TABLE IF NOT EXISTS sessions (id INTEGER PRIMARY KEY, account_id INTEGER, station_udid TEXT, start_time DATETIME, end_time DATETIME, type INTEGER, credit_used NUMERIC NOT NULL DEFAULT 0);

CREATE TABLE IF NOT EXISTS session_log (id INTEGER PRIMARY KEY, account_id INTEGER, station_udid TEXT, start_time DATETIME, end_time DATETIME, type INTEGER, credit_used NUMERIC NOT NULL DEFAULT 0);

CREATE TABLE IF NOT EXISTS queue (id INTEGER PRIMARY KEY, account_id INTEGER, created DATETIME);
