/*
 * Reads and writes product, category and sale-line rows in the SQLite database named by
 * Globals.database, opening a fresh SQLiteHelper in each method. The populate methods clear a list
 * the caller owns and refill it from every table in the returned DataSet, so a caller holding that
 * list sees the new contents. Product writes pass dictionaries of column name to value to the
 * helper's secure insert and update calls. Deleting a product only sets a deleted flag, and the
 * barcode and name lookups filter on that flag being false. Saving a sale line decreases stock
 * first and then records the line against a transaction id.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace JalriVan
{
    public class Products
    {
        /// <summary>
        /// Id and name pair used both in the category listing and as the Category held by each
        /// Product.
        /// </summary>
        public class Category
        {
            public int Id { get; set; }
            public string Name { get; set; }

            public Category(int id, string name)
            {
                this.Id = id;
                this.Name = name;
            }
        }

        /// <summary>
        /// Empties the caller's list, then adds one Category for each row of every table in the
        /// DataSet, so an empty result leaves the list empty. Each name read back is passed through
        /// Functions.FirstCharToUpper.
        /// </summary>
        public void PopulateCategories(List<Category> list)
        {
            list.Clear();
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            DataSet ds = db.GetTable(StringsPT.Products_SelectCategories());
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(new Category(Convert.ToInt32(dr[StringsPT.DATABASE_ID]),
                        Functions.FirstCharToUpper(Convert.ToString(dr[StringsPT.DATABASE_NAME]))));
                }
            }
        }

        /// <summary>
        /// Appends the id to a fixed query prefix and runs it. Returns true whatever the query did,
        /// so the result says nothing about whether a row matched.
        /// </summary>
        public bool DeleteCategory(int id)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            db.ExecuteQuery(StringsPT.Products_DeleteCategory0 + id);
            return true;
        }

        /// <summary>
        /// In-memory product row. The constructor always builds Category from the category id and
        /// name columns, so CategoryName throws only if Category is later set to null.
        /// </summary>
        public class Product
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string Barcode { get; set; }
            public decimal Price_Purchase { get; set; }
            public decimal Price_Sale { get; set; }
            public int Stock { get; set; }
            public int Stock_Min { get; set; }
            public bool Enabled { get; set; }
            public Category Category { get; set; }
            public string CategoryName
            {
                get
                {
                    return this.Category.Name;
                }
            }
            /// <summary>
            /// Gives the same StringsPT.Edit text for every product.
            /// </summary>
            public string Action
            {
                get
                {
                    return StringsPT.Edit;
                }
            }

            public Product(int id, string name, string barcode, decimal price_purchase, decimal price_sale, int stock, int stock_min, bool enabled,
                int category_id, string category_name)
            {
                this.Id = id;
                this.Name = name;
                this.Barcode = barcode;
                this.Price_Purchase = price_purchase;
                this.Price_Sale = price_sale;
                // Negative stock is clamped to zero: a stored stock of -3 gives Stock 0, while 5
                // stays 5. Stock_Min is not clamped.
                this.Stock = stock < 0 ? 0 : stock;
                this.Stock_Min = stock_min;
                this.Enabled = enabled;
                this.Category = new Category(category_id, category_name);
            }
        }

        /// <summary>
        /// Builds the query from a base select plus optional fragments appended in a fixed order:
        /// the enabled filter first, then the stock filter. With both flags the text is base +
        /// enabled + stock. Each row carries its category id and name, so every Product gets a
        /// filled Category.
        /// </summary>
        public void PopulateProducts(List<Product> list, bool only_enabled = false, bool only_instock = false)
        {
            list.Clear();

            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);

            string query = StringsPT.Products_SelectProducts();
            if (only_enabled) query += StringsPT.Products_SelectProductsWhereEnable();
            if (only_instock) query += StringsPT.Products_SelectProductsWhereStock();

            DataSet ds = db.GetTable(query);
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(new Product(Convert.ToInt32(dr[StringsPT.DATABASE_ID]), Functions.FirstCharToUpper(Convert.ToString(dr[StringsPT.DATABASE_NAME])),
                                     Convert.ToString(dr[StringsPT.Products_COLUMNS_BARCODE]), Convert.ToDecimal(dr[StringsPT.DATABASE_PRICE_PURCHASE]), 
                                        Convert.ToDecimal(dr[StringsPT.DATABASE_PRICE_SALE]), Convert.ToInt32(dr[StringsPT.DATABASE_STOCK]),
                                            Convert.ToInt32(dr[StringsPT.DATABASE_STOCK_MIN]), Convert.ToBoolean(dr[StringsPT.DATABASE_ENABLED]),
                                                   Convert.ToInt32(dr[StringsPT.DATABASE_CATEGORY_ID]), Convert.ToString(dr[StringsPT.DATABASE_CATEGORY_NAME])));
                }
            }
        }

        /// <summary>
        /// Splices the old category id between two fixed query fragments and runs the result.
        /// Nothing is returned.
        /// </summary>
        public void ChangeProductsCategoryToDefault(int old_category_id)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            db.ExecuteQuery(StringsPT.Products_ChangeProductCategoryToDefault0() + old_category_id + StringsPT.Products_ChangeProductCategoryToDefault1());
        }

        /// <summary>
        /// Stores the name lowercased, which is the same case ExistProductName compares in. The
        /// enabled and deleted columns are not set here. Returns the helper's insert result.
        /// </summary>
        public bool New(string name, string barcode, int category_id, decimal price_purchase, decimal price_sale, int stock, int stock_min)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { StringsPT.DATABASE_NAME,              name.ToLower() },
                { StringsPT.Products_COLUMNS_BARCODE,   barcode },
                { StringsPT.DATABASE_CATEGORY_ID,       category_id },
                { StringsPT.DATABASE_PRICE_PURCHASE,    price_purchase },
                { StringsPT.DATABASE_PRICE_SALE,        price_sale },
                { StringsPT.DATABASE_STOCK,             stock },
                { StringsPT.DATABASE_STOCK_MIN,         stock_min }
            };

            return db.InsertSecure(StringsPT.Products_Table(), dic);
        }

        /// <summary>
        /// Rewrites every editable column, including enabled, with the id column and id passed as
        /// the key. The name is lowercased as in New. Returns the helper's update result.
        /// </summary>
        public bool Edit(int id, string name, string barcode, int category_id, decimal price_purchase, decimal price_sale, int stock, int stock_min, bool enabled)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { StringsPT.DATABASE_NAME, name.ToLower() },
                { StringsPT.Products_COLUMNS_BARCODE, barcode },
                { StringsPT.DATABASE_CATEGORY_ID, category_id },
                { StringsPT.DATABASE_PRICE_PURCHASE, price_purchase },
                { StringsPT.DATABASE_PRICE_SALE, price_sale },
                { StringsPT.DATABASE_STOCK, stock },
                { StringsPT.DATABASE_STOCK_MIN, stock_min },
                { StringsPT.DATABASE_ENABLED, enabled }
            };

            return db.UpdateSecure(StringsPT.Products_Table(), dic, StringsPT.DATABASE_ID, id);
        }

        /// <summary>
        /// Deleting only sets the deleted column to true and leaves the row in the table. The
        /// barcode and name checks and SelectProductWithBarcode pass deleted = false, so they skip
        /// such rows.
        /// </summary>
        public bool Delete(int id)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { StringsPT.DATABASE_DELETED, true }
            };

            return db.UpdateSecure(StringsPT.Products_Table(), dic, StringsPT.DATABASE_ID, id);
        }

        /// <summary>
        /// Changes only the enabled column and leaves every other column as it is.
        /// </summary>
        public bool SetActive(int id, bool enabled)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { StringsPT.DATABASE_ENABLED, enabled }
            };

            return db.UpdateSecure(StringsPT.Products_Table(), dic, StringsPT.DATABASE_ID, id);
        }

        /// <summary>
        /// Looks for a product with this barcode that is not marked deleted. The default id of -1
        /// selects the two-pair form; any other id adds the id column and value as a third pair to
        /// the same helper call, so -1 cannot stand for a real product id here.
        /// </summary>
        public bool ExistProductBarcode(string barcode, int id = -1)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            if (id == -1) return db.ExecuteReaderSecure(StringsPT.Products_Table(),
                                                StringsPT.Products_COLUMNS_BARCODE, barcode,
                                                    StringsPT.DATABASE_DELETED, false);
            else return db.ExecuteReaderSecure(StringsPT.Products_Table(),
                                                StringsPT.Products_COLUMNS_BARCODE, barcode,
                                                StringsPT.DATABASE_DELETED, false,
                                                    StringsPT.DATABASE_ID, id);
        }

        /// <summary>
        /// Same shape as ExistProductBarcode, but the name is lowercased first, so it is compared
        /// in the case New and Edit store it in.
        /// </summary>
        public bool ExistProductName(string name, int id = -1)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            if (id == -1) return db.ExecuteReaderSecure(StringsPT.Products_Table(),
                                                StringsPT.DATABASE_NAME, name.ToLower(),
                                                    StringsPT.DATABASE_DELETED, false);
            else return db.ExecuteReaderSecure(StringsPT.Products_Table(),
                                                StringsPT.DATABASE_NAME, name.ToLower(),
                                                StringsPT.DATABASE_DELETED, false,
                                                    StringsPT.DATABASE_ID, id);
        }

        /// <summary>
        /// Returns null when no product that is not marked deleted has the barcode. When several
        /// rows match, each one overwrites the previous, so the last row read is returned. The
        /// category name is StringsPT.EMPTY, because only the product table is read.
        /// </summary>
        public Product SelectProductWithBarcode(string barcode)
        {
            Product product = null;
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            DataSet ds = db.GetTableSecure(StringsPT.Products_Table(), StringsPT.Products_COLUMNS_BARCODE, barcode,
                                                StringsPT.DATABASE_DELETED, false);
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    product = new Product(Convert.ToInt32(dr[StringsPT.DATABASE_ID]), Functions.FirstCharToUpper(Convert.ToString(dr[StringsPT.DATABASE_NAME])),
                                     Convert.ToString(dr[StringsPT.Products_COLUMNS_BARCODE]), Convert.ToDecimal(dr[StringsPT.DATABASE_PRICE_PURCHASE]),
                                        Convert.ToDecimal(dr[StringsPT.DATABASE_PRICE_SALE]), Convert.ToInt32(dr[StringsPT.DATABASE_STOCK]),
                                            Convert.ToInt32(dr[StringsPT.DATABASE_STOCK_MIN]), Convert.ToBoolean(dr[StringsPT.DATABASE_ENABLED]),
                                                   Convert.ToInt32(dr[StringsPT.DATABASE_CATEGORY_ID]), StringsPT.EMPTY);
                }
            }
            return product;
        }

        /// <summary>
        /// One line of a sale in progress: product, amount and unit price, with PriceTotal computed
        /// rather than stored.
        /// </summary>
        public class Sales
        {
            public int Product_Id { get; set; }
            public int Amount { get; set; }
            public string Name { get; set; }
            public string Barcode { get; set; }
            public decimal Price { get; set; }
            public decimal PriceTotal
            {
                get
                {
                    // Amount times unit price: 3 units at 2.50 give 7.50.
                    return Amount * Price;
                }
            }
            public string Action
            {
                get
                {
                    return StringsPT.Remove;
                }
            }
            public Sales(int product_id, string name, string barcode, decimal price_sale, int amount)
            {
                this.Product_Id = product_id;
                this.Name = name;
                this.Barcode = barcode;
                this.Price = price_sale;
                this.Amount = amount;
            }
        }

        /// <summary>
        /// Puts amount into placeholder {0} and the product id into {1} of the stored query text,
        /// then runs it. Nothing is returned.
        /// </summary>
        public void DecreaseProductStock(int product_id, int amount)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            db.ExecuteQuery(String.Format(StringsPT.Products_DecreaseProductStock(), amount, product_id));
        }

        /// <summary>
        /// Stock is decreased first, in a separate call whose result is not checked, and only then
        /// is the sale row inserted. The returned bool reflects only the insert. The row holds the
        /// transaction id, product id and amount, but not the price.
        /// </summary>
        public bool SaveSales(int transaction_id, Sales sale)
        {
            DecreaseProductStock(sale.Product_Id, sale.Amount);

            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { StringsPT.DATABASE_TRANSACTION_ID, transaction_id },
                { StringsPT.DATABASE_PRODUCT_ID, sale.Product_Id },
                { StringsPT.DATABASE_AMOUNT, sale.Amount }
            };

            return db.InsertSecure(StringsPT.Products_SaveSale(), dic);
        }
    }
}
