/*
 * Holds promotions that pair a credit and a bonus with a day number, and loads them from the
 * SQLite database. Each instance sets its DayWeek label once in the constructor by passing the day
 * through GetDayWeek, so changing Day later leaves DayWeek unchanged. PopulatePromotions refills a
 * list the caller owns from every row of the promotion query. GetPromotionsOfDay returns the raw
 * DataSet for one day without building objects.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace JalriVan
{
    public class Promotion
    {
        public int Id { get; set; }
        public decimal Credit { get; set; }
        public decimal Bonus { get; set; }
        public int Day { get; set; }
        public string DayWeek { get; set; }

        public Promotion(int id, decimal credit, decimal bonus, int day)
        {
            this.Id = id;
            this.Credit = credit;
            this.Bonus = bonus;
            this.Day = day;
            this.DayWeek = GetDayWeek(day);
        }

        /// <summary>
        /// Compares day with each StringsPT.DAY_WEEK value cast to int and returns the matching
        /// label, so a day equal to (int)DAY_WEEK.MONDAY gives DAY_MONDAY. Any number outside those
        /// eight cases, negatives included, falls to default and gives StringsPT.EMPTY.
        /// </summary>
        public string GetDayWeek(int day)
        {
            string str = StringsPT.EMPTY;
            switch (day)
            {
                case (int)StringsPT.DAY_WEEK.SUNDAY:
                    str = StringsPT.DAY_SUNDAY;
                    break;
                case (int)StringsPT.DAY_WEEK.MONDAY:
                    str = StringsPT.DAY_MONDAY;
                    break;
                case (int)StringsPT.DAY_WEEK.TUESDAY:
                    str = StringsPT.DAY_TUESDAY;
                    break;
                case (int)StringsPT.DAY_WEEK.WEDNESDAY:
                    str = StringsPT.DAY_WEDNESDAY;
                    break;
                case (int)StringsPT.DAY_WEEK.THURSDAY:
                    str = StringsPT.DAY_THURSDAY;
                    break;
                case (int)StringsPT.DAY_WEEK.FRIDAY:
                    str = StringsPT.DAY_FRIDAY;
                    break;
                case (int)StringsPT.DAY_WEEK.SATURDAY:
                    str = StringsPT.DAY_SATURDAY;
                    break;
                case (int)StringsPT.DAY_WEEK.HOLIDAY:
                    str = StringsPT.DAY_HOLIDAY;
                    break;
                default://ALL DAYS
                    str = StringsPT.EMPTY;
                    break;
            }
            return str;
        }

        /// <summary>
        /// Static. Clears the list first, then adds one Promotion for each row across all tables,
        /// so no rows leave the list empty.
        /// </summary>
        public static void PopulatePromotions(List<Promotion> ListOfPromotions)
        {
            ListOfPromotions.Clear();
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            DataSet ds = db.GetTable(StringsPT.Promotion_SelectAllPromotion());
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    ListOfPromotions.Add(new Promotion(Convert.ToInt32(dr[StringsPT.DATABASE_ID]),
                                        Convert.ToDecimal(dr[StringsPT.Promotion_FIELDS_CREDIT]),
                                        Convert.ToDecimal(dr[StringsPT.Promotion_FIELDS_BONUS]),
                                        Convert.ToInt32(dr[StringsPT.Promotion_FIELDS_DAY])));
                }
            }
        }

        /// <summary>
        /// Splices day between two fixed query fragments. The caller reads the columns from the
        /// returned DataSet itself.
        /// </summary>
        public static DataSet GetPromotionsOfDay(int day)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            return db.GetTable(StringsPT.Promotion_GetPromotionsOfDay0() + day + StringsPT.Promotion_GetPromotionsOfDay1());
        }

    }
}
