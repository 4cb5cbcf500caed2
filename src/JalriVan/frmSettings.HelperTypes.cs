/*
 * Helper types nested in the settings form: a numeric editor for two-decimal values, and a record
 * pairing a station with a price group and a checked flag.
 */
using EpLibrary;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SQLite;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace JalriVan {
    public partial class frmSettings : Form {
        internal class DecimalCellEditor : NumericUpDown {
            public DecimalCellEditor() {
                // Limits input to two decimals between 0 and 99; NumericUpDown rejects values
                // outside Minimum and Maximum with an ArgumentOutOfRangeException.
                this.DecimalPlaces = 2;
                this.Minimum = 0;
                this.Maximum = 99;
            }
            /// <summary>
            /// Passes straight through to base.Value, so the range set above still applies.
            /// </summary>
            public decimal Value {
                get { return base.Value; }
                set { base.Value = value; }
            }
        }
        public class PriceGroup_Stations {
            public PriceGroup_Stations(int id, string name, int price_group_id, bool is_checked) {
                Id = id;
                Name = name;
                GroupPrice_Id = price_group_id;
                IsChecked = is_checked;
            }
            public int Id { get; set; }
            public string Name { get; set; }
            public int GroupPrice_Id { get; set; }
            public bool IsChecked { get; set; }
        }
    }
}
