/*
 * Keeps one process-wide list of stations loaded from the SQLite database on first use, and keeps
 * that list and the database in step as stations register, are renamed, change MAC address or are
 * removed. The lazily created instance fills ListOfStations once from the station select query.
 * Later methods look stations up by udid, socket or original name and change them in place. Status
 * changes go through the Station constructor or changeStatus, which both map a STATION_STATUS to
 * an icon number and a status text. Database writes build SQL text from Constants pieces, passing
 * each caller-supplied value through SqlEscape first.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace JalriVan
{
    public class Stations
    {
        /// <summary>
        /// Lazy builds the instance on the first read of Instance, so the database load in the
        /// constructor runs once, at that moment; Lazy's default mode lets only one thread run the
        /// constructor.
        /// </summary>
        private static readonly Lazy<Stations> lazy = new Lazy<Stations>(() => new Stations());
        public static Stations Instance { get { return lazy.Value; } }
        /// <summary>
        /// Shared in-memory copy of the stations; every lookup below scans it in order and takes
        /// the first match.
        /// </summary>
        public List<Station> ListOfStations = new List<Station>();
        
        public class Station
        {
            public enum STATION_ICON
            {
                DISCONNECTED,
                ONLINE,
                BUSY,
                BUSY_ADMIN,
                BUSY_SPECIAL
            }
            public enum STATION_STATUS
            {
                OFFLINE,
                ONLINE,
                USER_NORMAL_LOGGED,
                USER_POSTPAID_LOGGED,
                USER_FREE_LOGGED,
                ADMIN_LOGGED
            }
            public String Name { get; set; }
            public String OriginalName { get; set; }
            public String MacAddress { get; set; }
            public String Udid { get; set; }
            public int Price_group_id { get; set; }
            /// <summary>
            /// Holds a STATION_ICON value cast to int, set together with StatusString by the
            /// constructor and changeStatus.
            /// </summary>
            public int Icon { get; set; }
            public int PingCheck { get; set; }
            public STATION_STATUS Status { get; set; }
            public String StatusString { get; set; }
            public String IpAddress { get; set; }
            public String ClientVersion { get; set; }
            public EpServerEngine.cs.INetworkSocket Socket { get; set; }
            public String UserLogged { get; set; }

            /// <summary>
            /// Name is stored upper-cased while OriginalName keeps the given casing; a null or
            /// empty udid or MAC becomes Constants.UNKNOWN, as do IP address, client version and
            /// logged user.
            /// </summary>
            public Station(String name, String udid, String macid, int price_group_id = 1, STATION_STATUS status = STATION_STATUS.OFFLINE)
            {
                this.Name = name.ToUpper();
                this.OriginalName = name;
                this.Udid = !String.IsNullOrEmpty(udid) ? udid : Constants.UNKNOWN;
                this.MacAddress = !String.IsNullOrEmpty(macid)?macid:Constants.UNKNOWN;
                this.Status = status;
                this.IpAddress = Constants.UNKNOWN;
                this.ClientVersion = Constants.UNKNOWN;
                this.Socket = null;
                this.Price_group_id = price_group_id;
                this.UserLogged = Constants.UNKNOWN;
                this.PingCheck = 0;

                // Same status-to-icon-and-text mapping as changeStatus, so a change to one needs
                // the same change in the other; USER_POSTPAID_LOGGED and USER_FREE_LOGGED share
                // the BUSY_SPECIAL icon and differ only in text.
                switch (this.Status)
                {
                    case STATION_STATUS.OFFLINE: this.Icon = (int)STATION_ICON.DISCONNECTED; this.StatusString = Constants.DISCONNECTED;break;
                    case STATION_STATUS.ONLINE: this.Icon = (int)STATION_ICON.ONLINE; this.StatusString = Constants.ONLINE; break;
                    case STATION_STATUS.USER_NORMAL_LOGGED: this.Icon = (int)STATION_ICON.BUSY; this.StatusString = Constants.BUSY; break;
                    case STATION_STATUS.USER_POSTPAID_LOGGED: this.Icon = (int)STATION_ICON.BUSY_SPECIAL; this.StatusString = Constants.BUSY_POSTPAID; break;
                    case STATION_STATUS.USER_FREE_LOGGED: this.Icon = (int)STATION_ICON.BUSY_SPECIAL; this.StatusString = Constants.BUSY_FREE; break;
                    case STATION_STATUS.ADMIN_LOGGED: this.Icon = (int)STATION_ICON.BUSY_ADMIN; this.StatusString = Constants.BUSY_ADMIN_LOGGED; break;
                }
            }              
        }

        /// <summary>
        /// Private so that Instance is the only way to reach a Stations, and the list is loaded
        /// from the database once.
        /// </summary>
        private Stations()
        {
            
            InitializeStationsFromDataBase();
        }

        private static String SqlEscape(String value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal, e.g. PC'1
            // becomes PC''1; null is passed back as null.
            return value == null ? value : value.Replace("'", "''");
        }

        public void changeStatus(Station station, Station.STATION_STATUS status)
        {
            // Every status change clears the ping counter, whatever the new status.
            station.PingCheck = 0;
            station.Status = status ;
            // Only going offline clears the IP address and client version; the other statuses
            // leave them as they were.
            if (status == Station.STATION_STATUS.OFFLINE)
            {
                station.IpAddress = Constants.UNKNOWN;
                station.ClientVersion = Constants.UNKNOWN;
                station.Icon = (int)Station.STATION_ICON.DISCONNECTED;
                station.StatusString = Constants.DISCONNECTED;
            }
            else if (status == Station.STATION_STATUS.ONLINE)
            {
                station.Icon = (int)Station.STATION_ICON.ONLINE;
                station.StatusString = Constants.ONLINE;
            }
            else if (status == Station.STATION_STATUS.USER_NORMAL_LOGGED)
            {
                station.Icon = (int)Station.STATION_ICON.BUSY;
                station.StatusString = Constants.BUSY;
            }
            else if (status == Station.STATION_STATUS.USER_POSTPAID_LOGGED)
            {
                station.Icon = (int)Station.STATION_ICON.BUSY_SPECIAL;
                station.StatusString= Constants.BUSY_POSTPAID;
            }
            else if (status == Station.STATION_STATUS.USER_FREE_LOGGED)
            {
                station.Icon = (int)Station.STATION_ICON.BUSY_SPECIAL;
                station.StatusString = Constants.BUSY_FREE;
            }
            else if(status == Station.STATION_STATUS.ADMIN_LOGGED)
            {
                station.Icon = (int)Station.STATION_ICON.BUSY_ADMIN;
                station.StatusString = Constants.BUSY_ADMIN_LOGGED;
            }
            

        }

        private void InitializeStationsFromDataBase()
        {
            SQLite.Helper.SQLiteHelper sqLiteHelper = new SQLite.Helper.SQLiteHelper(Globals.database);            
            // Stations built here start OFFLINE with no socket; only name, udid, MAC and price
            // group come from each row.
            DataSet tables = sqLiteHelper.GetTable(Constants.SQL_SELECT_STATIONS);

            foreach (DataTable table in tables.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    String macid = Constants.UNKNOWN;
                    // A failure while reading the MAC column is swallowed, leaving the MAC as
                    // Constants.UNKNOWN instead of stopping the whole load.
                    try
                    {
                        if(!row.IsNull(Constants.STATION_MAC))
                            macid = Convert.ToString(row[Constants.STATION_MAC]);
                    }
                    catch { }

                    // Convert.ToString turns a database null into an empty string, which the
                    // Station constructor then replaces with Constants.UNKNOWN for the udid; the
                    // price group conversion has no such guard.
                    ListOfStations.Add(new Station(Convert.ToString(row[Constants.STATION_NAME]), Convert.ToString(row[Constants.STATION_UDID]), macid, Convert.ToInt32(row[Constants.STATION_PRICEGROUPID])));
                }
            }
        }        

        /// <summary>
        /// Refreshes only the price group of stations already in the list, matched by udid; rows
        /// with no matching station are skipped, and no station is added or removed.
        /// </summary>
        public void UpdatePriceGroupStationsFromDataBase()
        {
            SQLite.Helper.SQLiteHelper sqLiteHelper = new SQLite.Helper.SQLiteHelper(Globals.database);
            DataSet tables = sqLiteHelper.GetTable(Constants.SQL_SELECT_STATIONS);

            foreach (DataTable table in tables.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    Station station = GetStation(Convert.ToString(row[Constants.STATION_UDID]));
                    if(station!=null)
                        station.Price_group_id = Convert.ToInt32(row[Constants.STATION_PRICEGROUPID]);
                }
            }
        }

        /// <summary>
        /// Returns the raw query result for the caller to read; ListOfStations is not touched.
        /// </summary>
        public DataSet GetAllStations()
        {
            SQLite.Helper.SQLiteHelper sqLiteHelper = new SQLite.Helper.SQLiteHelper(Globals.database);
            return sqLiteHelper.GetTable(Constants.SQL_SELECT_STATIONS);
        }    
        
        /// <summary>
        /// Exact, case-sensitive match on udid; returns null when no station matches.
        /// </summary>
        public Station GetStation(String udid)
        {            
            Station retorno = null;
            foreach (Station posto in ListOfStations)
            {
                if (posto.Udid != null && posto.Udid == udid)
                {
                    retorno = posto;
                    break;
                }
            }
            return retorno;
        }

        /// <summary>
        /// Compares socket references, so a null socket never matches and null comes back.
        /// </summary>
        public Station GetStation(EpServerEngine.cs.INetworkSocket socket)
        {
            Station retorno = null;
            foreach (Station posto in ListOfStations)
            {
                if (posto.Socket != null && posto.Socket == socket)
                {
                    retorno = posto;
                    break;
                }
            }
            return retorno;
        }

        /// <summary>
        /// Matches the original name ignoring case and returns the upper-cased Name; when nothing
        /// matches, the given name is returned unchanged.
        /// </summary>
        public String GetStationNameByOriginalName(String original_name)
        {
            String retorno = original_name;
            foreach (Station posto in ListOfStations)
            {
                if (posto.Udid != null && posto.OriginalName.ToLower() == original_name.ToLower())
                {
                    retorno = posto.Name;
                    break;
                }
            }
            return retorno;
        }

        /// <summary>
        /// Returns whether a Station was added to the list by this call, together with that station
        /// or the existing one.
        /// </summary>
        public Tuple<bool, Station> AddStation(String name, String udid, String original_name, String macid)
        {
            if (macid == null)
                macid = Constants.UNKNOWN;
            //procurar primeiro se já existe o udid na db
            Station retorno = null;
            bool isnew = false;

            SQLite.Helper.SQLiteHelper sqLiteHelper = new SQLite.Helper.SQLiteHelper(Globals.database);
            DataSet recset = sqLiteHelper.GetTable(Constants.SQL_SELECT_STATION_BY_UDID+SqlEscape(udid)+Constants.SQL_QUOTE_CLOSE);
            bool isDeleted = false;
            // -1 means no row was found; when several rows share the udid, the last one read sets
            // both reg_id and isDeleted.
            int reg_id = -1;

            foreach (DataTable table in recset.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    reg_id = Convert.ToInt32(row["id"]);
                    isDeleted = Convert.ToBoolean(row[Constants.STATION_DELETED]);
                }
            }

            if (reg_id > -1)
            {
                // A deleted row is reused: its name and MAC are overwritten, and a fresh Station
                // with price group 1 is added to the list and reported as new.
                if (isDeleted)
                {
                    sqLiteHelper.ExecuteQuery(Constants.SQL_UPDATE_STATION + SqlEscape(name.ToUpper()) + Constants.SQL_COMMA + Constants.STATION_MAC + Constants.SQL_EQUAL + SqlEscape(macid) + Constants.SQL_WHERE + Constants.STATION_UDID + Constants.SQL_EQUAL + SqlEscape(udid) + Constants.SQL_QUOTE_CLOSE);
                    retorno = new Station(name, udid, macid,1);
                    retorno.OriginalName = original_name;
                    isnew = true;
                    ListOfStations.Add(retorno);

                }
                else //só altera o nome na lista, a driver já devle ter o valor actualizado
                {
                    // If no station in the list has this udid, retorno stays null and the call
                    // returns (false, null).
                    foreach (Station station in ListOfStations)
                    {
                        if (station.Udid == udid)
                        {
                            retorno = station;
                            retorno.OriginalName = original_name;

                            // The MAC is written to the database only when it differs from the one
                            // held, so an unchanged MAC causes no write.
                            if (retorno.MacAddress != macid)
                            {
                                retorno.MacAddress = macid;
                                SaveMacAddress(udid, macid);
                            }
                            isnew = false;
                            break;
                        }
                    }
                }
            }
            else
            {

                // No row has this udid: insert one and add a matching Station with price group 1,
                // starting OFFLINE.
                sqLiteHelper.ExecuteQuery(Constants.SQL_INSERT_STATION + SqlEscape(name.ToUpper()) + Constants.SQL_PARAM_SEP + SqlEscape(udid) + Constants.SQL_PARAM_SEP + SqlEscape(macid) + Constants.SQL_INSERT_STATION_END);
                retorno = new Station(name, udid, macid,1);
                retorno.OriginalName = original_name;
                isnew = true;
                ListOfStations.Add(retorno);
            }

            return Tuple.Create(isnew, retorno);
        }

        public void EditStation(String udid, String new_name)
        {
            SQLite.Helper.SQLiteHelper sqLiteHelper = new SQLite.Helper.SQLiteHelper(Globals.database);
            // Only the database row is renamed; the Station in ListOfStations keeps its old Name.
            sqLiteHelper.ExecuteQuery(Constants.SQL_UPDATE_STATION + SqlEscape(new_name.ToUpper()) + Constants.SQL_UPDATE_STATION_BY + SqlEscape(udid) + Constants.SQL_QUOTE_CLOSE);            
        }

        public void SaveMacAddress(String udid, String macid)
        {
            SQLite.Helper.SQLiteHelper sqLiteHelper = new SQLite.Helper.SQLiteHelper(Globals.database);
            sqLiteHelper.ExecuteQuery(Constants.SQL_UPDATE_STATION_MACID + SqlEscape(macid) + Constants.SQL_UPDATE_STATION_BY + SqlEscape(udid) + Constants.SQL_QUOTE_CLOSE);
        }

        public void RemoveStation(Station station)
        {
            SQLite.Helper.SQLiteHelper sqLiteHelper = new SQLite.Helper.SQLiteHelper(Globals.database);
            sqLiteHelper.ExecuteQuery(Constants.SQL_DELETE_STATION + SqlEscape(station.Udid) + Constants.SQL_QUOTE_CLOSE);
            // List.Remove compares references here, as Station does not override Equals, so the
            // object taken from the list must be passed; the database delete runs first, keyed by
            // udid.
            ListOfStations.Remove(station);
        }
    }

}
