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
