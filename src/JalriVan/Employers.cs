/*
 * Reads and writes employer accounts in the SQLite database at Globals.database. Passwords are
 * encrypted with AES and Globals.crypt_key when stored and decrypted when read. Logins and
 * passwords are lowercased before they are stored or looked up, so New, Edit, ExistEmployer and
 * SelectEmployerWithAccess all work from lowercase text. Delete flags a row through the ua.vp.ai()
 * column rather than removing it, and the lookups pass that column with false. Each Employer
 * carries a ';'-separated Perfil whose fields HasAccess reads by the index of an Access.OPTIONS
 * value.
 */
using EpLibrary.cs;
using SQLite.Helper;
using System;
using System.Collections.Generic;
using System.Data;

namespace JalriVan
{
    public class Employers
    {
        /// <summary>
        /// Clears the caller's list first, then adds one Employer per row of every table in the
        /// result. When only_active is true, the ua.vp.BI() text is appended to the base query.
        /// Names get their first character uppercased, and passwords come back decrypted.
        /// </summary>
        public void Populate(List<Employer> list, bool only_active = false)
        {
            list.Clear();

            SQLiteHelper helper = new SQLiteHelper(Globals.database);
            string sql = ua.vp.Bh();
            if (only_active)
                sql += ua.vp.BI();

            DataSet ds = helper.GetTable(sql);
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string password = Crypt.GetCrypt(CryptAlgo.AES, Convert.ToString(dr[ua.vp.ab()]), Globals.crypt_key, CryptType.DECRYPT);
                    list.Add(new Employer(Convert.ToInt32(dr[ua.vp.aH()]), Functions.FirstCharToUpper(Convert.ToString(dr[ua.vp.aC()])), Convert.ToString(dr[ua.vp.aB()]), password, Convert.ToString(dr[ua.vp.Bi()]), Convert.ToBoolean(dr[ua.vp.BJ()])));
                }
            }
        }

        public bool New(string name, string login, string password, string perfil)
        {
            // The password is lowercased before encryption, the same way SelectEmployerWithAccess
            // prepares the password it looks up.
            string crypt = Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.AES, password.ToLower(), Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT);

            SQLiteHelper helper = new SQLiteHelper(Globals.database);

            // Unlike Edit, this insert writes no ua.vp.BJ() value.
            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { ua.vp.aB(), login.ToLower() },
                { ua.vp.ab(), crypt },
                { ua.vp.aC(), name },
                { ua.vp.Bi(), perfil }
            };

            return helper.InsertSecure(ua.vp.Bj(), dic);
        }

        public bool Edit(int id, string name, string login, string password, string perfil, bool active)
        {
            // Edit re-encrypts and rewrites the password along with every other field, so callers
            // must pass the current password even when only the name or profile changes.
            string crypt = Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.AES, password.ToLower(), Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT);

            SQLiteHelper helper = new SQLiteHelper(Globals.database);

            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { ua.vp.aB(), login.ToLower() },
                { ua.vp.ab(), crypt },
                { ua.vp.aC(), name },
                { ua.vp.Bi(), perfil },
                { ua.vp.BJ(), active }
            };

            // Updates the row whose ua.vp.aH() column equals id, and returns the flag from
            // UpdateSecure unchanged.
            return helper.UpdateSecure(ua.vp.Bj(), dic, ua.vp.aH(), id);
        }

        public bool Delete(int id)
        {
            SQLiteHelper helper = new SQLiteHelper(Globals.database);

            // Writes true to the ua.vp.ai() column instead of deleting the row. ExistEmployer and
            // SelectEmployerWithAccess pass that same column with false.
            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { ua.vp.ai(), true },
            };

            return helper.UpdateSecure(ua.vp.Bj(), dic, ua.vp.aH(), id);
        }

        /// <summary>
        /// Changes only the ua.vp.BJ() column and leaves the password and the other fields as
        /// stored.
        /// </summary>
        public bool SetActive(int id, bool active)
        {
            SQLiteHelper helper = new SQLiteHelper(Globals.database);

            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { ua.vp.BJ(), active },
            };

            return helper.UpdateSecure(ua.vp.Bj(), dic, ua.vp.aH(), id);
        }
        
        public bool ExistEmployer(string login, int id = -1)
        {
            SQLiteHelper helper = new SQLiteHelper(Globals.database);

            bool exist = false;
            // The default id of -1 selects the call without an id pair. Any other id adds the
            // ua.vp.aH() column and the id as extra arguments.
            if (id == -1)
                exist = helper.ExecuteReaderSecure(ua.vp.Bj(), ua.vp.aB(), login.ToLower(), ua.vp.ai(), false, null, null);
            else
                exist = helper.ExecuteReaderSecure(ua.vp.Bj(), ua.vp.aB(), login.ToLower(), ua.vp.ai(), false, ua.vp.aH(), id);

            return exist;
        }
        
        public Employer SelectEmployerWithAccess(string login, string password)
        {
            Employer employer = null;
            SQLiteHelper helper = new SQLiteHelper(Globals.database);
            // The password is lowercased and encrypted with the same algorithm and key as New and
            // Edit before it is passed along with the login.
            string crypt = Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.AES, password.ToLower(), Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT);
            DataSet ds = helper.GetTableSecure(ua.vp.Bj(), ua.vp.aB(), login.ToLower(), ua.vp.ab(), crypt, ua.vp.ai(), false);
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string _pass = Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.AES, Convert.ToString(dr[ua.vp.ab()]), Globals.crypt_key, EpLibrary.cs.CryptType.DECRYPT);
                    employer = new Employer(Convert.ToInt32(dr[ua.vp.aH()]), Functions.FirstCharToUpper(Convert.ToString(dr[ua.vp.aC()])), Convert.ToString(dr[ua.vp.aB()]), _pass, Convert.ToString(dr[ua.vp.Bi()]), Convert.ToBoolean(dr[ua.vp.BJ()]));
                }
            }
            // Stays null when no row comes back. If several rows come back, the last one read is
            // returned.
            return employer;
        }

        public class Employer
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string Login { get; set; }
            public string Password { get; set; }
            public string Perfil { get; set; }
            public bool Active { get; set; }
            public bool CanReverse { get; set; }
            /// <summary>
            /// Appends ua.vp.tG() to the name for the account with Id 1, and ua.vp.H() for every
            /// other account.
            /// </summary>
            public string NameAux
            {
                get
                {
                    string nameaux = ua.vp.H();
                    if (Id == 1)
                        nameaux = ua.vp.tG();
                    return Name + nameaux;
                }
            }

            public string Action { get { return ua.vp.tg(); } }

            public Employer(int id, string name, string login, string password, string perfil, bool active)
            {
                Id = id;
                Name = name;
                Login = login;
                Password = password;
                Perfil = perfil;
                Active = active;
            }

            /// <summary>
            /// Splits Perfil on ';' and compares the field at the option's numeric value with
            /// ua.vp.Bq(). For example, REPORT_ACCESS = 3 reads the fourth field. Id 1 passes any
            /// option, but the split runs first. A null Perfil, or one with too few fields,
            /// therefore throws into the catch and returns false even for Id 1.
            /// </summary>
            public bool HasAccess(Access.OPTIONS option)
            {
                try
                {
                    if (Perfil.Split(';')[(int)option] == ua.vp.Bq() || Id == 1)
                        return true;
                    return false;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Pairs one OPTIONS value with an on or off flag, and Description chooses a ua.vp text for
        /// each option.
        /// </summary>
        public class Access
        {
            public OPTIONS Option { get; set; }
            public bool Active { get; set; }

            public string Description
            {
                get
                {
                    // Each OPTIONS value maps to its own ua.vp call. Any value outside the eleven
                    // named ones falls back to ua.vp.H().
                    if (Option == OPTIONS.ADD_FREE_CREDITS)
                        return ua.vp.tH();
                    else if (Option == OPTIONS.SETTINGS_ACCESS)
                        return ua.vp.th();
                    else if (Option == OPTIONS.STATS_ACCESS)
                        return ua.vp.tI();
                    else if (Option == OPTIONS.REPORT_ACCESS)
                        return ua.vp.ti();
                    else if (Option == OPTIONS.DELETE_EDIT_STATION)
                        return ua.vp.tJ();
                    else if (Option == OPTIONS.RESTRICT_STATION)
                        return ua.vp.tj();
                    else if (Option == OPTIONS.ACCOUNT_DISCOUNT)
                        return ua.vp.tK();
                    else if (Option == OPTIONS.ACCOUNT_EDIT_PASSWORD)
                        return ua.vp.tk();
                    else if (Option == OPTIONS.ACCOUNT_CHANGE_OPTIONS)
                        return ua.vp.tL();
                    else if (Option == OPTIONS.ACCOUNT_REVERSAL)
                        return ua.vp.tl();
                    else if (Option == OPTIONS.MONEY_IN_OUT_ACCESS)
                        return ua.vp.tM();
                    else
                        return ua.vp.H();
                }
            }

            public Access(OPTIONS option, bool active)
            {
                Option = option;
                Active = active;
            }

            /// <summary>
            /// The explicit numbers are field positions in Employer.Perfil, so reordering or
            /// renumbering them changes which permission each stored profile grants.
            /// </summary>
            public enum OPTIONS
            {
                ADD_FREE_CREDITS = 0,
                SETTINGS_ACCESS = 1,
                STATS_ACCESS = 2,
                REPORT_ACCESS = 3,
                DELETE_EDIT_STATION = 4,
                RESTRICT_STATION = 5,
                ACCOUNT_DISCOUNT = 6,
                ACCOUNT_EDIT_PASSWORD = 7,
                ACCOUNT_CHANGE_OPTIONS = 8,
                ACCOUNT_REVERSAL = 9,
                MONEY_IN_OUT_ACCESS = 10
            }
        }
    }
}
