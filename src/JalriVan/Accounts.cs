/*
 * Stores and reads customer accounts, prepaid tickets and ticket batches in the SQLite database at
 * Globals.database, with most methods opening their own SQLiteHelper. Writes put values into a
 * key/value dictionary and pass it to InsertSecure or UpdateSecure, and many of them stamp the
 * current employer's id and today's date. Removal sets a flag instead of deleting rows, and the
 * login lookups only match rows where that flag is false. Passwords (lowercased), credit, bonus
 * and debit are stored as TripleDES text under Globals.crypt_key and decrypted after reading.
 * Balance writers clamp negative amounts to zero before encrypting.
 */
using SQLite.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using tables = ua.vp;

namespace JalriVan
{
    /// <summary>
    /// Has no fields, so any instance behaves the same; every call reads the database path, key and
    /// current employer from Globals at the moment it runs.
    /// </summary>
    public class Accounts
    {
        public enum ACCOUNT_TYPE
        {
            NORMAL,
            FREE,
            POSTPAY,
            ADMIN
        }
        /// <summary>
        /// Inserts a ticket batch dated today (time stripped) and owned by the logged-in employer,
        /// and returns the id that InsertSecureGetID reports for the new row, which callers pass to
        /// NewTicket as lote_id.
        /// </summary>
        public int NewTicketLote(bool expires, DateTime expirate_date, int amount, bool isdark, string title)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(tables.X(), expires);
            data.Add(tables.x(), expirate_date);
            data.Add(tables.Y(), DateTime.Now.Date);
            data.Add(tables.y(), Globals.current_employer.Id);
            data.Add(tables.Z(), amount);
            data.Add(tables.z(), isdark);
            data.Add(tables.aA(), title);
            return sqlHr.InsertSecureGetID(tables.aa(), data);
        }
        /// <summary>
        /// Ticket rows go to the same tables.aG() target as accounts, so a ticket is in effect a
        /// login/password account with an opening credit, tied to a batch through lote_id.
        /// </summary>
        public bool NewTicket(string login, string password, int lote_id, decimal credit)
        {
            // Uses the current culture's decimal format, so the Convert.ToDecimal reads in this
            // class must run under the same culture to parse the text back.
            string c = String.Format("{0}", credit);
            var c_crypt = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, c, Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT);

            // The password is lowercased before encryption, and every lookup lowercases too, so
            // password matching ignores case.
            string pw_crypt = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, password.ToLower(), Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT);

            
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(tables.aB(), login.ToLower());
            data.Add(tables.ab(), pw_crypt);
            data.Add(tables.aC(), tables.ac());
            // Written as true here; SelectTicketByLogin only finds rows where this value is true,
            // and UnlockTicket sets it to false.
            data.Add(tables.aD(), true);
            data.Add(tables.ad(), DateTime.Now.Date);
            data.Add(tables.aE(), Globals.current_employer.Id);
            // This true value is what isTicket later reads to tell ticket rows from ordinary
            // accounts.
            data.Add(tables.ae(), true);
            data.Add(tables.aF(), lote_id);
            data.Add(tables.af(), c_crypt);
            return sqlHr.InsertSecure(tables.aG(), data);
        }
        /// <summary>
        /// Empties the caller's list and refills it with one TicketsLote per returned row, in query
        /// order; an empty result leaves the list empty.
        /// </summary>
        public void PopulateTicketLote(List<TicketsLote> list)
        {
            list.Clear();
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            string query = tables.ag();
            DataSet ds = sqlHr.GetTable(query);

            foreach (DataTable data in ds.Tables)
            {
                foreach (DataRow dr in data.Rows)
                {
                    int id = Convert.ToInt32(dr[tables.aH()]);
                    bool expires = Convert.ToBoolean(dr[tables.X()]);
                    DateTime expire_date = Convert.ToDateTime(dr[tables.x()]);
                    int employer_id = Convert.ToInt32(dr[tables.y()]);
                    int amount = Convert.ToInt32(dr[tables.Z()]);
                    DateTime datetime = Convert.ToDateTime(dr[tables.Y()]);
                    bool isdark = Convert.ToBoolean(dr[tables.z()]);
                    list.Add(new TicketsLote(id, expires, expire_date, employer_id, amount, datetime, isdark));
                }
            }
        }
        /// <summary>
        /// Replaces the list's contents with every ticket of one batch. Credit and password are
        /// decrypted for display, and login and password are shown in upper case.
        /// </summary>
        public void PopulateTickets(List<Tickets> list, int lote_id)
        {
            list.Clear();
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            // lote_id is appended as text to the query from tables.ah(), so only an int can reach
            // the SQL here.
            string query = tables.ah() + lote_id;
            DataSet ds = sqlHr.GetTable(query);

            foreach (DataTable data in ds.Tables)
            {
                foreach (DataRow dr in data.Rows)
                {
                    string c_crypt = dr[tables.af()].ToString();
                    // If the stored text does not decrypt to a number in the current culture,
                    // Convert.ToDecimal throws and the list stays partly filled.
                    string c = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, c_crypt, Globals.crypt_key, EpLibrary.cs.CryptType.DECRYPT);

                    string pw = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, dr[tables.ab()].ToString(), Globals.crypt_key, EpLibrary.cs.CryptType.DECRYPT);
                    // The last constructor argument is fixed at false here, while
                    // SelectTicketByLogin passes the stored tables.z() value.
                    list.Add(new Tickets(Convert.ToInt32(dr[tables.aH()]), dr[tables.aA()].ToString(), dr[tables.aB()].ToString().ToUpper(), pw.ToUpper(), Convert.ToDecimal(c), Convert.ToDateTime(dr[tables.x()]), Convert.ToBoolean(dr[tables.X()]), Convert.ToInt32(dr[tables.aI()]), false));
                }
            }
        }
        /// <summary>
        /// Flags every ticket row whose batch key equals lote_id and records who made the change;
        /// nothing is deleted. Returns UpdateSecure's result.
        /// </summary>
        public bool ExcludeTickets(int lote_id)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(tables.ai(), true);
            data.Add(tables.aJ(), Globals.current_employer.Id);
            
            return sqlHr.UpdateSecure(tables.aG(), data, tables.aF(), lote_id);
        }
        /// <summary>
        /// Flags only the batch row itself; its tickets need a separate ExcludeTickets call.
        /// </summary>
        public bool ExcludeTicketLote(int id)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(tables.ai(), true);
            return sqlHr.UpdateSecure(tables.aa(), data, tables.aH(), id);
        }
        /// <summary>
        /// Returns the last row the query yields, or null when none match, so callers must check
        /// for null.
        /// </summary>
        public Tickets SelectTicketByID(int id)
        {
            Tickets ticket = null;
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            string query = tables.aj() + id;
            DataSet ds = sqlHr.GetTable(query);

            foreach (DataTable data in ds.Tables)
            {
                foreach (DataRow dr in data.Rows)
                {
                    string c_crypt = dr[tables.af()].ToString();
                    string c = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, c_crypt, Globals.crypt_key, EpLibrary.cs.CryptType.DECRYPT);

                    string pw = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, dr[tables.ab()].ToString(), Globals.crypt_key, EpLibrary.cs.CryptType.DECRYPT);
                    ticket = new Tickets(Convert.ToInt32(dr[tables.aH()]), dr[tables.aA()].ToString(), dr[tables.aB()].ToString().ToUpper(), pw.ToUpper(), Convert.ToDecimal(c), Convert.ToDateTime(dr[tables.x()]), Convert.ToBoolean(dr[tables.X()]), Convert.ToInt32(dr[tables.aI()]), false);
                }
            }
            return ticket;
        }
        /// <summary>
        /// Runs two queries: a parameterised match on lowercased login that also requires
        /// tables.ai() false and tables.aD() true, then a reload by id through the same query
        /// SelectTicketByID uses. Returns null when the first query finds nothing.
        /// </summary>
        public Tickets SelectTicketByLogin(string login)
        {
            Tickets ticket = null;
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);

            DataSet dt = sqlHr.GetTableSecure(tables.aG(), tables.aB(), login.ToLower(), tables.ai(), false, tables.aD(), true);
            // Only the first table and the first matching row are used; if several rows share the
            // login, the rest are ignored.
            if (dt.Tables[0].Rows.Count > 0)
            {
                int id = Convert.ToInt32(dt.Tables[0].Rows[0][tables.aH()]);
                string query = tables.aj() + id;
                DataSet ds = sqlHr.GetTable(query);

                foreach (DataTable data in ds.Tables)
                {
                    foreach (DataRow dr in data.Rows)
                    {
                        string c_crypt = dr[tables.af()].ToString();
                        string c = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, c_crypt, Globals.crypt_key, EpLibrary.cs.CryptType.DECRYPT);

                        string pw = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, dr[tables.ab()].ToString(), Globals.crypt_key, EpLibrary.cs.CryptType.DECRYPT);
                        // Unlike the other ticket readers, this one carries the stored tables.z()
                        // flag into the ticket instead of false.
                        ticket = new Tickets(Convert.ToInt32(dr[tables.aH()]), dr[tables.aA()].ToString(), dr[tables.aB()].ToString().ToUpper(), pw.ToUpper(), Convert.ToDecimal(c), Convert.ToDateTime(dr[tables.x()]), Convert.ToBoolean(dr[tables.X()]), Convert.ToInt32(dr[tables.aI()]), Convert.ToBoolean(dr[tables.z()]));
                    }
                }
            }
            return ticket;
        }
        /// <summary>
        /// Returns true as soon as any returned row has its expiry flag set and a date at or before
        /// now. A batch with the flag off never expires, and an empty result gives false.
        /// </summary>
        public bool TicketExpired(int lote_id)
        {
            bool result = false;
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            string query = tables.aK() + lote_id;
            DataSet ds = sqlHr.GetTable(query);

            foreach (DataTable data in ds.Tables)
            {
                foreach (DataRow dr in data.Rows)
                {
                    if (Convert.ToBoolean(dr[tables.X()]))
                    {
                        // Full date-time comparison: a date stored as midnight counts as expired
                        // from the first moment of that day.
                        if (DateTime.Now >= Convert.ToDateTime(dr[tables.x()]))
                        {
                            result = true;
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Sets tables.aD() to false and records the employer. After that, SelectTicketByLogin no
        /// longer returns this ticket.
        /// </summary>
        public bool UnlockTicket(int id)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(tables.aD(), false);
            data.Add(tables.aJ(), Globals.current_employer.Id);

            return sqlHr.UpdateSecure(tables.aG(), data, tables.aH(), id);
        }
        /// <summary>
        /// Reads the flag NewTicket writes as true. Returns the last row's value, and false when no
        /// row matches.
        /// </summary>
        public bool isTicket(int id)
        {
            bool result = false;
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            string query = tables.ak() + id;
            DataSet ds = sqlHr.GetTable(query);

            foreach (DataTable data in ds.Tables)
            {
                foreach (DataRow dr in data.Rows)
                {
                    result = Convert.ToBoolean(dr[tables.ae()]);
                }
            }
            return result;
        }
        /// <summary>
        /// Creates an account with the login stored in lower case, the password encrypted, and
        /// today's date plus the employer id. A null birthday is passed as null. Duplicate logins
        /// are not checked here; ExistAccountWithLogin is available for that.
        /// </summary>
        public bool NewAccount(string login, string password, string name, string lastname, string email, DateTime? birthday, 
            string address, string neighborhood, string city, string phone, string zipcode, string rg, string cpf, string obs, bool isPostPay, bool isFree, bool isBlocked, bool allowDebit, int discount)
        {
            string pw_crypt = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, password.ToLower(), Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT);

            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(tables.aB(), login.ToLower());
            data.Add(tables.ab(), pw_crypt);
            data.Add(tables.aC(), name);
            data.Add(tables.aL(), lastname);
            data.Add(tables.al(), email);
            data.Add(tables.aM(), birthday);
            data.Add(tables.am(), address);
            data.Add(tables.aN(), neighborhood);
            data.Add(tables.an(), city);
            data.Add(tables.aO(), phone);
            data.Add(tables.ao(), zipcode);
            data.Add(tables.aP(), rg);
            data.Add(tables.ap(), cpf);
            data.Add(tables.aQ(), obs);
            data.Add(tables.aq(), isPostPay);
            data.Add(tables.aR(), isFree);
            data.Add(tables.aD(), isBlocked);
            data.Add(tables.ar(), allowDebit);
            data.Add(tables.aS(), discount);
            data.Add(tables.ad(), DateTime.Now.Date);
            data.Add(tables.aE(), Globals.current_employer.Id);
            return sqlHr.InsertSecure(tables.aG(), data);
        }
        /// <summary>
        /// Overwrites every editable field, including the password, which is re-encrypted on each
        /// call; callers that don't change the password must pass the current one. The login is
        /// never changed here.
        /// </summary>
        public bool EditAccount(int id, string password, string name, string lastname, string email, DateTime? birthday,
            string address, string neighborhood, string city, string phone, string zipcode, string rg, string cpf, string obs, bool isPostPay, bool isFree, bool isBlocked, bool allowDebit, int discount)
        {
            string pw_crypt = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, password.ToLower(), Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT);

            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(tables.ab(), pw_crypt);
            data.Add(tables.aC(), name);
            data.Add(tables.aL(), lastname);
            data.Add(tables.al(), email);
            data.Add(tables.aM(), birthday);
            data.Add(tables.am(), address);
            data.Add(tables.aN(), neighborhood);
            data.Add(tables.an(), city);
            data.Add(tables.aO(), phone);
            data.Add(tables.ao(), zipcode);
            data.Add(tables.aP(), rg);
            data.Add(tables.ap(), cpf);
            data.Add(tables.aQ(), obs);
            data.Add(tables.aq(), isPostPay);
            data.Add(tables.aR(), isFree);
            data.Add(tables.aD(), isBlocked);
            data.Add(tables.ar(), allowDebit);
            data.Add(tables.aS(), discount);
            data.Add(tables.aJ(), Globals.current_employer.Id);
            return sqlHr.UpdateSecure(tables.aG(), data, tables.aH(), id);
        }
        /// <summary>
        /// Writes credit and bonus together after clamping each at zero; for example credit -5 and
        /// bonus 2 are stored as the encrypted text of 0 and 2.
        /// </summary>
        public bool UpdateCreditAndBonus(Decimal credit, Decimal bonus, int account_id)
        {
            if (credit < 0)
                credit = 0;
            if (bonus < 0)
                bonus = 0;
            string c = String.Format("{0}", credit);
            string b = String.Format("{0}", bonus);
            string c_crypt = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, c, Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT);
            string b_crypt = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, b, Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT);

            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(tables.af(), c_crypt);
            data.Add(tables.@as(), b_crypt);
            return sqlHr.UpdateSecure(tables.aG(), data, tables.aH(), account_id);
        }
        /// <summary>
        /// Replaces the stored debit outright (clamped at zero), unlike AddDebit, which adds to it
        /// and may block the account.
        /// </summary>
        public bool UpdateDebit(Decimal current_debit, int account_id)
        {
            if (current_debit < 0)
                current_debit = 0;

            string d = String.Format("{0}", current_debit);

            string d_crypt = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, d, Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT);

            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(tables.aT(), d_crypt);
            return sqlHr.UpdateSecure(tables.aG(), data, tables.aH(), account_id);
        }
        /// <summary>
        /// Same as UpdateCreditAndBonus but leaves the bonus value untouched.
        /// </summary>
        public bool UpdateCredit(Decimal credit, int account_id)
        {
            if (credit < 0)
                credit = 0;
            string c = String.Format("{0}", credit);
            
            string c_crypt = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, c, Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT);
            
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(tables.af(), c_crypt);
            return sqlHr.UpdateSecure(tables.aG(), data, tables.aH(), account_id);
        }
        /// <summary>
        /// Lowercases before encrypting so SelectAccountWithAccess can match it later.
        /// </summary>
        public bool UpdatePassword(string pw, int account_id)
        {
            string pw_crypt = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, pw.ToLower(), Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT);

            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(tables.ab(), pw_crypt);

            return sqlHr.UpdateSecure(tables.aG(), data, tables.aH(), account_id);
        }
        /// <summary>
        /// Spends bonus before credit. With credit 10, bonus 3 and use 5: bonus becomes -2, credit
        /// becomes 8, bonus 0. With use 20: bonus -17, credit -7, which is clamped to 0. The result
        /// is then written through UpdateCreditAndBonus.
        /// </summary>
        public bool DecreaseAccountCredit(int account_id, Decimal current_credit, Decimal current_bonus, Decimal credit_used)
        {
            current_bonus = current_bonus - credit_used;

            if (current_bonus < 0)
            {
                // Multiplying the negative remainder by -1 turns the part the bonus couldn't cover
                // into an amount to subtract from credit.
                current_credit = current_credit - (current_bonus * -1);
                current_bonus = 0;

                if (current_credit < 0)
                {
                    current_credit = 0;
                }
            }

            return UpdateCreditAndBonus(current_credit, current_bonus, account_id);
        }
        /// <summary>
        /// Flag-only removal: the row stays, and the login-based lookups skip it because they
        /// require tables.ai() false.
        /// </summary>
        public bool ExcludeAccount(int id)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(tables.ai(), true);
            data.Add(tables.aJ(), Globals.current_employer.Id);
            return sqlHr.UpdateSecure(tables.aG(), data, tables.aH(), id);
        }
        /// <summary>
        /// Only rows not flagged by ExcludeAccount count, so a login freed by exclusion can be
        /// reused.
        /// </summary>
        public bool ExistAccountWithLogin(string login)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            return sqlHr.ExecuteReaderSecure(tables.aG(), tables.aB(), login.ToLower(), tables.ai(), false);
        }
        /// <summary>
        /// Unlike the login check, this applies no filter in code beyond the id appended to
        /// tables.at().
        /// </summary>
        public bool ExistAccountWithID(int id)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            string query = tables.at() + id;
            return sqlHr.ExecuteReader(query);
        }
        /// <summary>
        /// Returns the raw DataSet from a parameterised match on the lowercased login, limited to
        /// rows not flagged as excluded.
        /// </summary>
        public DataSet SelectAccountByLogin(string login)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            return sqlHr.GetTableSecure(tables.aG(), tables.aB(), login.ToLower(), tables.ai(), false);
        }
        public DataSet SelectAccountByID(int id)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            string query = tables.at() + id;
            return sqlHr.GetTable(query);
        }
        /// <summary>
        /// Authenticates by encrypting the lowercased password and matching the ciphertext. This
        /// works only because GetCrypt gives the same text for the same input and key. An empty
        /// DataSet table means the login failed.
        /// </summary>
        public DataSet SelectAccountWithAccess(string login, string password)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            string pw_crypt = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, password.ToLower(), Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT);

            return sqlHr.GetTableSecure(tables.aG(), tables.aB(), login.ToLower(), tables.ab(), pw_crypt, tables.ai(), false);
        }
        /// <summary>
        /// Both outputs start at the tables.H() value and are replaced only by non-null columns,
        /// with the first letter upper-cased. If several rows come back, the last row wins.
        /// </summary>
        public void GetEmployersCreateAndUpdate(int account_id, out string create_employer, out string update_employer)
        {
            string employer_create = tables.H();
            string employer_update = tables.H();

            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            string query = tables.aU() + account_id;
            DataSet ds = sqlHr.GetTable(query);

            foreach (DataTable data in ds.Tables)
            {
                foreach (DataRow dr in data.Rows)
                {
                    if (!dr.IsNull(tables.au()))
                    {
                        employer_create = Functions.FirstCharToUpper(dr[tables.au()].ToString());
                    }
                    if (!dr.IsNull(tables.aV()))
                    {
                        employer_update = Functions.FirstCharToUpper(dr[tables.aV()].ToString());
                    }
                }
            }
            create_employer = employer_create;
            update_employer = employer_update;
        }
        /// <summary>
        /// Adds debit to the account's stored debit and writes the result. If the new total reaches
        /// Settings.debit_limit while Settings.block_debit_limit is on, the account is also
        /// blocked.
        /// </summary>
        public void AddDebit(int id, Decimal debit, Decimal current_debit = -1)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            // -1 means "not supplied", so the stored value is decrypted and used, with null or
            // negative values read as 0. A caller can't pass -1 as a real current debit.
            if (current_debit == -1)
            {
                current_debit = 0;

                string query = tables.av() + id;
                DataSet ds = sqlHr.GetTable(query);

                foreach (DataTable dt in ds.Tables)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (!dr.IsNull(tables.aT()))
                        {
                            current_debit = Convert.ToDecimal(EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, dr[tables.aT()].ToString(), Globals.crypt_key, EpLibrary.cs.CryptType.DECRYPT));

                            if (current_debit < 0)
                                current_debit = 0;
                        }
                    }
                }
            }
            
            bool block = false;
            current_debit = current_debit + debit;
            // For example, stored 40 plus debit 15 gives 55; with a limit of 50 and blocking on,
            // the account is blocked. Reaching the limit exactly also blocks.
            if(Settings.block_debit_limit && current_debit>= Settings.debit_limit)
            {
                block = true;
            }

            string d = String.Format("{0}", current_debit);
            string d_crypt = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, d, Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT);

            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(tables.aT(), d_crypt);
            // The flag is only ever set to true here, never cleared, so an account already blocked
            // stays blocked when its debit falls.
            if (block)
                data.Add(tables.aD(), block);
            // The update's return value is discarded, so callers can't tell whether the write
            // succeeded.
            sqlHr.UpdateSecure(tables.aG(), data, tables.aH(), id);
        }
        /// <summary>
        /// Reads credit and bonus for one id. Null, zero or negative decrypted values fall back to
        /// the tables.aw() text, and both are parsed as decimals.
        /// </summary>
        public void GetCreditAndBonus(int id, out decimal credit, out decimal bonus)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            string query = tables.aW() + id;
            DataSet ds = sqlHr.GetTable(query);

            foreach (DataTable data in ds.Tables)
            {
                foreach (DataRow dr in data.Rows)
                {
                    string c = tables.aw();
                    string b = tables.aw();

                    //crédito
                    if (!dr.IsNull(tables.af()))
                    {
                        string credit_to_decrypt = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, dr[tables.af()].ToString(), Globals.crypt_key, EpLibrary.cs.CryptType.DECRYPT);

                        if (Convert.ToDecimal(credit_to_decrypt) > 0)
                        {
                            c = credit_to_decrypt;
                        }
                    }

                    //bonus
                    if (!dr.IsNull(tables.@as()))
                    {
                        string bonus_to_decrypt = EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, dr[tables.@as()].ToString(), Globals.crypt_key, EpLibrary.cs.CryptType.DECRYPT);
                        if (Convert.ToDecimal(bonus_to_decrypt) > 0)
                        {
                            b = bonus_to_decrypt;
                        }
                    }

                    credit = Convert.ToDecimal(c);
                    bonus = Convert.ToDecimal(b);
                    // Returns after the first row, so any further rows are ignored.
                    return;
                }
            }

            // Reached only when the query returns no rows; both outputs must be assigned before
            // returning.
            credit = 0;
            bonus = 0;
        }
        /// <summary>
        /// Fills the format string from tables.aX() with seven values, from year down to
        /// millisecond, so the format's placeholders must follow that order.
        /// </summary>
        private string DateTimeSQLite(DateTime datetime)
        {
            string dateTimeFormat = tables.aX();
            return string.Format(dateTimeFormat, datetime.Year, datetime.Month, datetime.Day, datetime.Hour, datetime.Minute, datetime.Second, datetime.Millisecond);
        }
        /// <summary>
        /// Convert.ToInt32 of the scalar that sqlHr.Get returns for the tables.ax() query.
        /// </summary>
        public int TotalAccounts()
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);

            string query = tables.ax();

            return Convert.ToInt32(sqlHr.Get(query));
        }
        /// <summary>
        /// Searches accounts with a query built from fixed pieces. The search text, with
        /// tables.aY() appended, is bound as a parameter rather than joined into the SQL. It uses
        /// its own connection built from the helper's connection string.
        /// </summary>
        public DataSet FindAccount(string target, bool notShowBlocked = true, bool onlyLogin = false)
        {
            target = target + tables.aY();
            var dataSet = new DataSet();
            using (var connection = new SQLiteConnection(new SQLiteHelper(Globals.database).ConnectionString))
            {
                connection.Open();

                using (var command = new SQLiteCommand(connection))
                {
                    string query = tables.ay();
                    // Adds the tables.aZ() piece only when blocked accounts are to be hidden; it
                    // must come before the tables.az() piece.
                    if (notShowBlocked)
                        query += tables.aZ();
                    query += tables.az();

                    // The pieces are exclusive: tables.BA() and tables.Ba() for a wider search, or
                    // tables.BB() for a login-only search.
                    if (!onlyLogin)
                    {
                        query += tables.BA();
                        query += tables.Ba();
                    }
                    else
                        query += tables.BB();

                    command.CommandText = query;
                    // The parameter is added after Prepare; it is still bound when the adapter
                    // runs the command in Fill.
                    command.Prepare();
                    command.Parameters.AddWithValue(tables.Bb(), target);

                    try
                    {
                        using (var sda = new SQLiteDataAdapter(command))
                        {
                            sda.Fill(dataSet);
                        }
                    }
                    catch (SQLiteException)
                    {
                        // Rethrown with its original stack trace; the using blocks still dispose
                        // the adapter, command and connection as the exception leaves.
                        throw;
                    }
                }

                // Also closed when the using block ends, so this explicit Close only matters on
                // the normal path.
                connection.Close();
            }

            return dataSet;
        }
    }
}
