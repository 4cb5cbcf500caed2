using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using SQLite.Helper;
using Xunit;

namespace JalriVan.Tests
{
    public class DataTests
    {
        /// <summary>
        /// A new instance made through the non-public constructor reads the database again.
        /// Assertions on it check what was stored, not a cached list.
        /// </summary>
        static Stations Reload() { return (Stations)Activator.CreateInstance(typeof(Stations), true); }

        [Fact]
        public void FirstStartCreatesDatabase()
        {
            string folder = TestDb.NewFolder("jalrivan-");
            Program.OpenDatabase(folder);
            // The first start creates data/jalrivan.db under the folder and seeds price group 1.
            Assert.True(File.Exists(folder + "/data/jalrivan.db"));
            Assert.Equal("Padrão", new SQLiteHelper(Globals.database).Get("SELECT name FROM price_group WHERE id = 1"));
        }

        [Fact]
        public void StationAddedRenamedRemovedAndRevived()
        {
            TestDb.Create();
            Stations st = Reload();
            Assert.True(st.AddStation("pc-01", "u1", "pc-01", "AA").Item1);
            st.AddStation("pc-02", "u2", "pc-02", "BB");
            st.EditStation("u1", "caixa");
            // Station names are stored in upper case.
            Assert.Equal("CAIXA", Reload().GetStation("u1").Name);
            st.RemoveStation(st.GetStation("u1"));
            Assert.Null(Reload().GetStation("u1"));
            // Adding a removed udid again brings the row back with the new name and MAC. The other
            // station stays as it was.
            Assert.True(st.AddStation("pc-03", "u1", "pc-03", "CC").Item1);
            Stations again = Reload();
            Assert.Equal("PC-03", again.GetStation("u1").Name);
            Assert.Equal("CC", again.GetStation("u1").MacAddress);
            Assert.Equal("PC-02", again.GetStation("u2").Name);
        }

        [Fact]
        public void HourValueIsTheStoredPriceOfDayHourAndGroup()
        {
            TestDb.Create();
            // A price needs the group, week day and hour to match. The row for day 3 differs only
            // by day, and no row exists for hour 15, which gives 0.
            new SQLiteHelper(Globals.database).ExecuteQuery("INSERT INTO price_hour (price_group_id, week_day, hour, price) VALUES (1, 2, 14, 3.5), (1, 3, 14, 9), (2, 2, 14, 7)");
            Assert.Equal(3.5m, Settings.GetHourValue(2, 14, 1));
            Assert.Equal(7m, Settings.GetHourValue(2, 14, 2));
            Assert.Equal(0m, Settings.GetHourValue(2, 15, 1));
        }

        /// <summary>
        /// Linux libc. Returns the byte count of the link target with no terminating zero, or -1 on
        /// failure.
        /// </summary>
        [DllImport("libc")]
        static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>
        /// How many of this process's open files are the given file (Linux: /proc/self/fd).
        /// </summary>
        static int OpenHandles(string file)
        {
            // One buffer is reused for every descriptor. Targets longer than 4096 bytes would be
            // cut short.
            byte[] buffer = new byte[4096];
            // Only n bytes are decoded. n ≤ 0 covers descriptors that close between listing and
            // reading. The match is on the exact path string, so Globals.database must be the
            // absolute path of the link.
            return Directory.GetFiles("/proc/self/fd").Count(fd => { int n = readlink(fd, buffer, buffer.Length); return n > 0 && Encoding.UTF8.GetString(buffer, 0, n) == file; });
        }

        [Fact]
        public void FailedWritesLeaveTheDatabaseClosed()
        {
            SQLiteHelper db = new SQLiteHelper(TestDb.Create());
            // Every write below is expected to fail with this row.
            Dictionary<string, object> row = new Dictionary<string, object> { { "deleted", null } };
            Assert.False(db.InsertSecure("station", row));
            Assert.Equal(-1, db.InsertSecureGetID("station", row));
            // One row is inserted so the update and delete calls meet an existing id 1.
            db.InsertSecure("station", new Dictionary<string, object> { { "name", "pc-01" } });
            Assert.False(db.UpdateSecure("station", row));
            Assert.False(db.UpdateSecure("station", row, "id", "1"));
            Assert.False(db.UpdateSecure("station", row, "id", 1));
            Assert.False(db.UpdateSecure("station", row, "id", 1, "name", "pc-01"));
            Assert.False(db.DeleteSecure("station", "id", 1, "room", 1));
            // After all those failures the process must hold no handle on the database file, so
            // each failing call closes its connection.
            Assert.Equal(0, OpenHandles(Globals.database));
        }
    }
}

namespace JalriVan.Tests
{
    public class CatalogTests
    {
        /// <summary>
        /// Gives null when no product has the barcode.
        /// </summary>
        static Products.Product Find(string barcode)
        {
            List<Products.Product> list = new List<Products.Product>();
            new Products().PopulateProducts(list);
            return list.Find(p => p.Barcode == barcode);
        }

        [Fact]
        public void CategoryAndProductCreatedEditedListed()
        {
            TestDb.Create();
            new SQLiteHelper(Globals.database).ExecuteQuery("INSERT INTO categories (id, name) VALUES (2, 'bebidas')");
            Products products = new Products();
            List<Products.Category> cats = new List<Products.Category>();
            products.PopulateCategories(cats);
            // Category names are listed capitalised, while the product's CategoryName keeps the
            // stored "bebidas".
            Assert.Contains(cats, c => c.Id == 2 && c.Name == "Bebidas");
            Assert.True(products.New("Água", "789", 2, 1m, 2.5m, 10, 2));
            Assert.True(products.ExistProductBarcode("789"));
            Products.Product p = Find("789");
            Assert.Equal("bebidas", p.CategoryName);
            Assert.True(products.Edit(p.Id, "Água gelada", "789", 2, 1m, 3m, 8, 2, false));
            p = Find("789");
            Assert.Equal(3m, p.Price_Sale);
            Assert.Equal(8, p.Stock);
            List<Products.Product> enabled = new List<Products.Product>();
            products.PopulateProducts(enabled, true);
            // After the edit passes false, listing with true leaves this product out.
            Assert.Empty(enabled);
            // Products move to category 1 before their category is deleted, so none is left
            // pointing at a missing category.
            products.ChangeProductsCategoryToDefault(2);
            products.DeleteCategory(2);
            Assert.Equal(1, Find("789").Category.Id);
            products.Delete(p.Id);
            Assert.Null(Find("789"));
        }

        [Fact]
        public void SaleLowersStockAndRecordsRowsWithTransaction()
        {
            TestDb.Create();
            Globals.current_employer = new Employers.Employer(1, "Administrador", "admin", "", "", true);
            Products products = new Products();
            products.New("Café", "111", 1, 1m, 2m, 5, 1);
            Products.Product p = products.SelectProductWithBarcode("111");
            int transaction = new Transactions().AddProductTransaction(-1, 4m);
            Assert.True(products.SaveSales(transaction, new Products.Sales(p.Id, p.Name, p.Barcode, p.Price_Sale, 2)));
            // 5 − 2 = 3. The paid value of 4 is 2 × 2.00.
            Assert.Equal(3, products.SelectProductWithBarcode("111").Stock);
            SQLiteHelper db = new SQLiteHelper(Globals.database);
            // SQLite integers come back as Int64, hence 2L.
            Assert.Equal(2L, db.GetTableSecure("sales", "transaction_id", transaction, "product_id", p.Id).Tables[0].Rows[0]["amount"]);
            Assert.Equal(4m, db.GetTableSecure("transactions", "id", transaction.ToString()).Tables[0].Rows[0]["paid"]);
        }

        [Fact]
        public void PromotionOfWeekdayFoundOnlyForThatDay()
        {
            TestDb.Create();
            new SQLiteHelper(Globals.database).InsertSecure("wcf_promotions", new Dictionary<string, object> { { "credit_amount", 10m }, { "bonus_amount", 2m }, { "day_week", (int)StringsPT.DAY_WEEK.MONDAY } });
            List<Promotion> all = new List<Promotion>();
            Promotion.PopulatePromotions(all);
            Assert.Equal(StringsPT.DAY_MONDAY, Assert.Single(all).DayWeek);
            // The day is passed as DayOfWeek + 1. Monday's promotion is found and Tuesday gets
            // none.
            Assert.Single(Promotion.GetPromotionsOfDay((int)DayOfWeek.Monday + 1).Tables[0].Rows);
            Assert.Empty(Promotion.GetPromotionsOfDay((int)DayOfWeek.Tuesday + 1).Tables[0].Rows);
        }

        [Fact]
        public void NewChatMessageListedAndFoundForItsStation()
        {
            ChatMessage chat = ChatMessage.Instance;
            // ChatMessage.Instance is shared by all tests, so it is emptied before Single is
            // asserted.
            chat.DeleteAllMessages();
            ChatMessage.ChatItem item = chat.NewMessage(DateTime.Now, "PC-01", "u1", "joao", "olá");
            Assert.Same(item, Assert.Single(chat.ListOfChat));
            Assert.Equal(ChatMessage.STATUS.UNREAD, item.Status);
            Assert.Same(item, chat.SelectChatMessage("joao", "u1"));
            Assert.Null(chat.SelectChatMessage("joao", "u2"));
        }
    }
}
