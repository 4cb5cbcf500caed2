/*
 * Serves a station's requests on the server form and keeps its lists in step. It pushes settings,
 * internet filters and banner files to one station socket, and checks station logins against the
 * admin credentials and the account records. Login and auto-login both price the hour with
 * Settings.GetHourValue less the account's percentage discount, and decrypt balance and bonus with
 * TripleDES. They register the session through objSessions, then set the station status. Changes
 * to lstUsers, lstStations and lstStationsStatus go through RefreshList or RemoveList, which move
 * to the UI thread when called from another thread. The rest drives UI feedback: update download
 * progress, blinking tab alerts for paused print jobs and chat messages, and hiding the queue
 * panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using AutoUpdaterEasy;
using System.Media;
using EpLibrary.cs;
using System.Net;
using EpServerEngine.cs;
using Newtonsoft.Json;
using ua;

namespace JalriVan
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Sends one station two messages on its socket: first NEW_SETTINGS with ten admin and
        /// restriction values taken from Settings, then INTERNET_FILTER with whatever
        /// objInternetFilter puts into an empty dictionary.
        /// </summary>
        private void SyncConfig(INetworkSocket socket)
        {
            // Each value is keyed by the result of a vp accessor, so the station must read the
            // same keys back. Adding a setting means adding a pair here and on the receiving side.
            Dictionary<string, object> _data = new Dictionary<string, object>() {
                {vp.dF(), Settings.admin_login},
                {vp.df(), Settings.admin_password},
                {vp.dG(), Settings.disable_chat},
                {vp.dg(), Settings.disable_station_login},
                {vp.dH(), Settings.disable_change_password},
                {vp.dh(), Settings.close_all_apps},
                {vp.dI(), Settings.action_end_session},
                {vp.di(), Settings.start_page},
                {vp.dJ(), Settings.restrictions},
                {vp.dj(), Settings.nodrives}
            };
            objNetworkServer.SendMessage(socket, COMMAND.NEW_SETTINGS, _data);

            // The filter dictionary starts empty and is filled in place by Populate. If the filter
            // has no entries, an empty dictionary is still sent.
            Dictionary<string, object> internetfilters = new Dictionary<string, object>();
            objInternetFilter.Populate(internetfilters);
            objNetworkServer.SendMessage(socket, COMMAND.INTERNET_FILTER, internetfilters);
        }

        /// <summary>
        /// Announces the banner set and then queues the banner files. The BANNERS_SYNC message
        /// carries the banner_sync flag and the list objBanners fills, and SyncBanners runs only
        /// after that message has been handed to SendMessage.
        /// </summary>
        private void PrepareSyncBanner(INetworkSocket socket)
        {
            List<string> banners = new List<string>();
            objBanners.Populate(banners);
            Dictionary<string, object> _data = new Dictionary<string, object>() {
                {vp.dK(), Settings.banner_sync},
                {vp.dk(), banners}
            };
            objNetworkServer.SendMessage(socket, COMMAND.BANNERS_SYNC, _data);
            // The file transfers are queued after the announcement, so the station gets the list
            // before any file is queued for it.
            SyncBanners(socket);
        }
        /// <summary>
        /// Queues one transfer per entry in the local banner folder, which is built from the
        /// module's own directory plus vp.Bd(). An empty folder queues nothing.
        /// </summary>
        private void SyncBanners(INetworkSocket socket)
        {
            String localBannerFolder = FolderHelper.GetModuleFileDirectory() + vp.Bd();
            List<string> filesinBannerFolder = FolderHelper.GetDirList(localBannerFolder);
            foreach (string file in filesinBannerFolder)
            {
                // GetDirList entries are joined onto the folder with vp.Cm() to form the full
                // local path passed to AddQueueTransfer.
                String local_file = localBannerFolder + vp.Cm() + file;
                objNetworkServer.AddQueueTransfer(socket, local_file);
            }
        }

        /// <summary>
        /// Restores a station's login without checking a password. The caller supplies the account
        /// id and the credit already used. An id of -1 takes the admin path. Otherwise the account
        /// row is looked up by id, and either an existing logged session is updated in place or a
        /// new session is joined for this station. The station status and the three lists are then
        /// refreshed.
        /// </summary>
        private void AutoLogin(Stations.Station station, int account_id, decimal credit_used)
        {
            // -1 is the same account id that AdminLogged passes to JoinUserLogged, so an admin
            // auto-login never touches the accounts table.
            if(account_id == -1)
            {
                AdminLogged(station);
                return;
            }

            // SelectAccountByID returns a DataSet. Every row in every table is handled, so an id
            // with no row does nothing at all: no session and no status change.
            foreach (DataTable AccountsDS in objAccounts.SelectAccountByID(account_id).Tables)
            {
                // if user found, get information
                foreach (DataRow AccountRow in AccountsDS.Rows)
                {
                    // A session already held in objSessions for this account wins over building a
                    // new one. Only its credit, times, status and balances are overwritten here.
                    Sessions.Session CurrentSession = objSessions.GetUserLogged(account_id);
                    if (CurrentSession != null)
                    {
                        // The caller's credit_used replaces the session's value, and EndTime and
                        // UpdateTime are both reset to now. Time counting therefore continues from
                        // this moment.
                        CurrentSession.CreditUsed = credit_used;
                        CurrentSession.EndTime = DateTime.Now;
                        CurrentSession.UpdateTime = DateTime.Now;
                        CurrentSession.Status = Sessions.Session.STATUS.CONNECTED;

                        decimal balance = 0;
                        decimal bonus = 0;
                        // The balance and bonus columns are stored encrypted. Each one is
                        // decrypted with TripleDES and Globals.crypt_key only when not null, and a
                        // null column leaves the value at 0.
                        if (!AccountRow.IsNull(vp.af()))
                        {
                            balance = Convert.ToDecimal(EpLibrary.cs.Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(AccountRow[vp.af()]), Globals.crypt_key, CryptType.DECRYPT));
                        }
                        if (!AccountRow.IsNull(vp.@as()))
                        {
                            bonus = Convert.ToDecimal(EpLibrary.cs.Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(AccountRow[vp.@as()]), Globals.crypt_key, CryptType.DECRYPT));
                        }

                        CurrentSession.Credit = balance;
                        CurrentSession.Bonus = bonus;

                        RefreshList(lstUsers, CurrentSession, false);
                        // The station status follows the session's own Account_Type, not the row
                        // flags. FREE, POSTPAY and ADMIN each map to their status, and any other
                        // type becomes USER_NORMAL_LOGGED.
                        if(CurrentSession.Account_Type == Accounts.ACCOUNT_TYPE.FREE)
                            objStations.changeStatus(station, Stations.Station.STATION_STATUS.USER_FREE_LOGGED);
                        else if(CurrentSession.Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY)
                            objStations.changeStatus(station, Stations.Station.STATION_STATUS.USER_POSTPAID_LOGGED);
                        else if(CurrentSession.Account_Type == Accounts.ACCOUNT_TYPE.ADMIN)
                            objStations.changeStatus(station, Stations.Station.STATION_STATUS.ADMIN_LOGGED);
                        else
                            objStations.changeStatus(station, Stations.Station.STATION_STATUS.USER_NORMAL_LOGGED);
                        // Both station views are re-sorted after the status change: lstStations
                        // ascending on column 1, lstStationsStatus descending on column 6.
                        RefreshList(lstStations, station, false, SortOrder.Ascending, 1);
                        RefreshList(lstStationsStatus, station, false, SortOrder.Descending, 6);
                    }
                    else
                    {
                        DateTime data = DateTime.Now;
                        // DayOfWeek counts Sunday as 0, so adding 1 gives 1 for Sunday through 7
                        // for Saturday. That weekday and the current hour (0 to 23) are what
                        // GetHourValue is keyed on, together with the station's price group.
                        int weekday = (int)data.DayOfWeek + 1;
                        data = DateTime.Now;
                        int hour = data.Hour;

                        //get value for the hour, what station is associated
                        decimal value_hour = Settings.GetHourValue(weekday, hour, station.Price_group_id);
                        //check if as discount of fix rate
                        int discount = Convert.ToInt32(AccountRow[vp.aS()]);

                        // The discount is a whole-number percentage. For example, a rate of 4.00
                        // with discount 25 gives 4.00*25/100 = 1.00, so the rate becomes 3.00. A
                        // discount of 150 would give -2.00, which the clamp turns into 0. A
                        // discount of 0 or less leaves the rate unchanged.
                        if (discount > 0)
                        {
                            decimal discount_value = (value_hour * discount) / 100;
                            value_hour -= discount_value;
                            if (value_hour < 0)
                                value_hour = 0;
                        }

                        // Both values start as vp.aw() and keep it when their column is null. They
                        // are still passed through Convert.ToDecimal below either way.
                        String balance_value = vp.aw();
                        String bonus_value = vp.aw();
                        if (!AccountRow.IsNull(vp.af()))
                        {
                            balance_value = EpLibrary.cs.Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(AccountRow[vp.af()]), Globals.crypt_key, CryptType.DECRYPT);
                        }
                        if (!AccountRow.IsNull(vp.@as()))
                        {
                            bonus_value = EpLibrary.cs.Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(AccountRow[vp.@as()]), Globals.crypt_key, CryptType.DECRYPT);
                        }

                        // The free flag is checked before the postpay flag, so a row with both set
                        // is treated as FREE. A row with neither set stays NORMAL.
                        Accounts.ACCOUNT_TYPE accountType = Accounts.ACCOUNT_TYPE.NORMAL;
                        if (Convert.ToBoolean(AccountRow[vp.aR()]))
                            accountType = Accounts.ACCOUNT_TYPE.FREE;
                        else if (Convert.ToBoolean(AccountRow[vp.aq()]))
                            accountType = Accounts.ACCOUNT_TYPE.POSTPAY;

                        // Builds the session from the row's id, the two text columns, the
                        // decrypted balances, this station and the discounted rate, and marks it
                        // CONNECTED. If JoinUserLogged returns null, no list or status is touched.
                        Sessions.Session session = objSessions.JoinUserLogged(Convert.ToBoolean(AccountRow[vp.ae()]), 
                                                                                Convert.ToInt32(AccountRow[vp.aH()]), 
                                                                                Convert.ToString(AccountRow[vp.aB()]),
                                                                                Convert.ToString(AccountRow[vp.aC()]), 
                                                                                DateTime.Now, 
                                                                                Convert.ToDecimal(balance_value), 
                                                                                Convert.ToDecimal(bonus_value),
                                                                                station.Udid, station.Name, 
                                                                                discount, 
                                                                                value_hour, 
                                                                                station.Price_group_id, 
                                                                                accountType,
                                                                                Sessions.Session.STATUS.CONNECTED);
                        if (session != null)
                        {
                            // Unlike a fresh login, the restored session carries over the credit
                            // the caller says was already used.
                            session.CreditUsed = credit_used;
                            session.EndTime = DateTime.Now;
                            session.UpdateTime = DateTime.Now;

                            RefreshList(lstUsers, session,true);
                            if (Convert.ToBoolean(AccountRow[vp.aR()]))
                                objStations.changeStatus(station, Stations.Station.STATION_STATUS.USER_FREE_LOGGED);
                            else if (Convert.ToBoolean(AccountRow[vp.aq()]))
                                objStations.changeStatus(station, Stations.Station.STATION_STATUS.USER_POSTPAID_LOGGED);
                            else
                                objStations.changeStatus(station, Stations.Station.STATION_STATUS.USER_NORMAL_LOGGED);

                            RefreshList(lstStations, station, false, SortOrder.Ascending, 1);
                            RefreshList(lstStationsStatus, station, false, SortOrder.Descending, 6);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Answers a station login with exactly one reply message on its socket. The admin
        /// credentials from Settings are checked first, then the station-login switch, then the
        /// accounts matching login and password. For an account, an existing logged session is
        /// either resumed (postpaid), discarded (other types) or, if still live, blocks the login.
        /// A new session is validated and announced before it is joined.
        /// </summary>
        private void CheckLogin(String login, String password, INetworkSocket socket, Stations.Station station)
        {
            // CHECK IF LOGIN AND PASSWORD IS ADMIN
            if (login == Settings.admin_login && password == Settings.admin_password)
            {
                // With only_one_admin set, a second admin login is refused while objSessions
                // reports an admin already logged. Without it, any number of admin sessions may be
                // joined.
                if (Settings.only_one_admin && objSessions.ExistAdminLogged())
                {
                    objNetworkServer.SendMessage(socket, COMMAND.LOGIN_FAILED, vp.dL(), vp.H(), vp.H(), vp.H(), vp.H());
                    return;
                }

                objNetworkServer.SendMessage(socket, COMMAND.LOGIN_ADMIN_SUCCESS, vp.H(), vp.H(), vp.H(), vp.H(), vp.H());
                AdminLogged(station);
                return;
            }

            // CHECK IF STATION LOGIN IS DISABLED
            if (Settings.disable_station_login)
            {
                // The admin check runs before this switch, so disabling station logins still lets
                // the admin credentials in.
                objNetworkServer.SendMessage(socket, COMMAND.LOGIN_FAILED, vp.dl(), vp.H(), vp.H(), vp.H(), vp.H());
                return;
            }

            Boolean isAccount = false;

            // VERIFY IF EXISTS USER WITH CURRENT LOGIN AND PASSWORD
            foreach (DataTable AccountsDS in objAccounts.SelectAccountWithAccess(login, password).Tables)
            {
                // Every path inside this row loop ends in break, so only the first row of each
                // table is ever handled. isAccount records that at least one row matched the login
                // and password.
                foreach (DataRow AccountRow in AccountsDS.Rows)
                {
                    isAccount = true;

                    // The account id column (vp.aH()) is the key into the logged sessions, which
                    // is how a returning user is matched to the session they left.
                    Sessions.Session CurrentSession = objSessions.GetUserLogged(Convert.ToInt32(AccountRow[vp.aH()]));
                    if (CurrentSession != null)
                    {
                        // Only a DISCONNECTED or BROKEN session can be taken over. A session in
                        // any other state skips both branches, keeps CurrentSession non-null and
                        // falls through to the refusal at the end of the loop.
                        if (CurrentSession.Status == Sessions.Session.STATUS.DISCONNECTED || CurrentSession.Status == Sessions.Session.STATUS.BROKEN)
                        {
                            // A postpaid session is resumed rather than restarted, so its
                            // CreditUsed keeps counting and is sent back to the station in the
                            // success reply.
                            if (CurrentSession.Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY)
                            {
                                DateTime data = DateTime.Now;
                                int weekday = (int)data.DayOfWeek + 1;
                                data = DateTime.Now;
                                int hour = data.Hour;

                                decimal value_hour = Settings.GetHourValue(weekday, hour, station.Price_group_id);
                                int discount = Convert.ToInt32(AccountRow[vp.aS()]);

                                if (discount > 0)
                                {
                                    decimal discount_value = (value_hour * discount) / 100;
                                    value_hour -= discount_value;
                                    if (value_hour < 0)
                                        value_hour = 0;
                                }

                                // the stored session row is keyed by station: move it to this one
                                objSessions.DeleteSessionDataBase(CurrentSession);
                                CurrentSession.Station_Udid = station.Udid;
                                CurrentSession.Station_Name = station.Name;
                                CurrentSession.Price_group_id = station.Price_group_id;
                                CurrentSession.Hour_value = value_hour;
                                CurrentSession.Status = Sessions.Session.STATUS.CONNECTED;
                                CurrentSession.StartTime = DateTime.Now;
                                CurrentSession.EndTime = CurrentSession.StartTime;
                                CurrentSession.UpdateTime = CurrentSession.StartTime;
                                // The delete, field updates and insert must stay in this order:
                                // the old stored row is removed before Station_Udid changes, and
                                // the new row is written with the new station values.
                                // UpdateUserLogged then refreshes the in-memory copy.
                                objSessions.InsertSessionDataBase(CurrentSession);
                                objSessions.UpdateUserLogged(CurrentSession);

                                RefreshList(lstUsers, CurrentSession, false);
                                objStations.changeStatus(station, Stations.Station.STATION_STATUS.USER_POSTPAID_LOGGED);
                                RefreshList(lstStations, station, false, SortOrder.Ascending, 1);
                                RefreshList(lstStationsStatus, station, false, SortOrder.Descending, 6);
                                // The reply carries the account id, the vp.aC() column, the
                                // discounted hourly rate and the credit already used. The last
                                // slot takes vp.H().
                                objNetworkServer.SendMessage(socket, COMMAND.LOGIN_POSTPAY_SUCCESS, Convert.ToString(AccountRow[vp.aH()]), Convert.ToString(AccountRow[vp.aC()]), Convert.ToString(value_hour), Convert.ToString(CurrentSession.CreditUsed), vp.H());
                                // Leaves the row loop directly, so the new-session code below is
                                // skipped for a resumed postpaid session.
                                break;
                            }
                            else
                            {
                                // A stale non-postpaid session is dropped from the view and from
                                // objSessions. Setting CurrentSession to null makes the next block
                                // open a brand-new session for this station.
                                RemoveList(lstUsers, CurrentSession);
                                objSessions.RemoveUserLogged(CurrentSession, false);
                                CurrentSession = null;
                            }
                        }
                    }

                    // Reached only when no session existed or a stale one was just discarded. Each
                    // refusal here sends LOGIN_FAILED and breaks before JoinUserLogged, so a
                    // refused login creates no session.
                    if (CurrentSession == null)
                    {
                        // GET HOUR FEE
                        DateTime data = DateTime.Now;
                        int weekday = (int)data.DayOfWeek + 1;
                        data = DateTime.Now;
                        int hour = data.Hour;

                        //get value for the hour, what station is associated
                        decimal value_hour = Settings.GetHourValue(weekday, hour, station.Price_group_id);
                        //check if as discount of fiix rate
                        int discount = Convert.ToInt32(AccountRow[vp.aS()]);

                        if (discount > 0)
                        {
                            decimal discount_value = (value_hour * discount) / 100;
                            value_hour -= discount_value;
                            if (value_hour < 0)
                                value_hour = 0;
                        }

                        String balance_value = vp.aw();
                        String bonus_value = vp.aw();

                        // When the vp.aD() flag is set, the login is refused. The message chosen
                        // depends on the vp.ae() flag, which also decides the refusal messages
                        // further down and is the first argument to JoinUserLogged.
                        if (Convert.ToBoolean(AccountRow[vp.aD()]))
                        {
                            if (Convert.ToBoolean(AccountRow[vp.ae()]))
                                objNetworkServer.SendMessage(socket, COMMAND.LOGIN_FAILED, vp.dM(), vp.H(), vp.H(), vp.H(), vp.H());
                            else
                                objNetworkServer.SendMessage(socket, COMMAND.LOGIN_FAILED, vp.dm(), vp.H(), vp.H(), vp.H(), vp.H());
                            break;
                        }

                        // Free and postpaid accounts are accepted without a balance check. Only
                        // the remaining accounts have their balance and bonus decrypted and
                        // tested.
                        if (Convert.ToBoolean(AccountRow[vp.aR()]))
                        {
                            objNetworkServer.SendMessage(socket, COMMAND.LOGIN_FREE_SUCCESS, Convert.ToString(AccountRow[vp.aH()]), Convert.ToString(AccountRow[vp.aC()]), vp.H(), vp.H(), vp.H());
                        }
                        else if (Convert.ToBoolean(AccountRow[vp.aq()]))
                        {
                            objNetworkServer.SendMessage(socket, COMMAND.LOGIN_POSTPAY_SUCCESS, Convert.ToString(AccountRow[vp.aH()]), Convert.ToString(AccountRow[vp.aC()]), Convert.ToString(value_hour), vp.H(), vp.H());

                        }
                        else
                        {
                            // The balance and bonus are summed. A total of 0 or less is refused,
                            // so an account with balance 0 and bonus 0.50 may log in, but one with
                            // balance -1.00 and bonus 0.50 may not.
                            if (!AccountRow.IsNull(vp.af()))
                            {
                                balance_value = EpLibrary.cs.Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(AccountRow[vp.af()]), Globals.crypt_key, CryptType.DECRYPT);
                            }
                            if (!AccountRow.IsNull(vp.@as()))
                            {
                                bonus_value = EpLibrary.cs.Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(AccountRow[vp.@as()]), Globals.crypt_key, CryptType.DECRYPT);
                            }

                            // VERIFICA SE O USUÁRIO TEM SALDO SUFICIENTO PARA LOGAR NO SISTEMA
                            if (Convert.ToDecimal(balance_value) + Convert.ToDecimal(bonus_value) <= 0)
                            {
                                if (Convert.ToBoolean(AccountRow[vp.ae()]))
                                    objNetworkServer.SendMessage(socket, COMMAND.LOGIN_FAILED, vp.dN(), vp.H(), vp.H(), vp.H(), vp.H());
                                else
                                    objNetworkServer.SendMessage(socket, COMMAND.LOGIN_FAILED, vp.dn(), vp.H(), vp.H(), vp.H(), vp.H());
                                break;
                            }

                            // For accounts with the vp.ae() flag, the id in column vp.aF() is also
                            // passed to TicketExpired, and an expired result refuses the login
                            // even when credit remains.
                            if (Convert.ToBoolean(AccountRow[vp.ae()]) &&
                                objAccounts.TicketExpired(Convert.ToInt32(AccountRow[vp.aF()])))
                            {
                                objNetworkServer.SendMessage(socket, COMMAND.LOGIN_FAILED, vp.dO(), vp.H(), vp.H(), vp.H(), vp.H());
                                break;
                            }

                            // The normal success reply carries the account id, the vp.aC() column,
                            // the decrypted balance and bonus strings as read, and the discounted
                            // hourly rate.
                            objNetworkServer.SendMessage(socket, COMMAND.LOGIN_USER_SUCCESS, Convert.ToString(AccountRow[vp.aH()]), Convert.ToString(AccountRow[vp.aC()]), balance_value, bonus_value, Convert.ToString(value_hour));
                        }

                        // This repeats the free-before-postpay precedence used for the success
                        // reply above, so the session type always agrees with the message already
                        // sent.
                        Accounts.ACCOUNT_TYPE accountType = Accounts.ACCOUNT_TYPE.NORMAL;
                        if (Convert.ToBoolean(AccountRow[vp.aR()]))
                            accountType = Accounts.ACCOUNT_TYPE.FREE;
                        else if (Convert.ToBoolean(AccountRow[vp.aq()]))
                            accountType = Accounts.ACCOUNT_TYPE.POSTPAY;

                        // The success message has already been sent when this runs. If
                        // JoinUserLogged returns null, the station has been told it succeeded, but
                        // no list or status is updated.
                        Sessions.Session session = objSessions.JoinUserLogged(Convert.ToBoolean(AccountRow[vp.ae()]),
                                                                            Convert.ToInt32(AccountRow[vp.aH()]), 
                                                                            Convert.ToString(AccountRow[vp.aB()]),
                                                                            Convert.ToString(AccountRow[vp.aC()]), 
                                                                            DateTime.Now, 
                                                                            Convert.ToDecimal(balance_value), 
                                                                            Convert.ToDecimal(bonus_value),
                                                                            station.Udid, 
                                                                            station.Name, 
                                                                            discount, 
                                                                            value_hour, 
                                                                            station.Price_group_id, 
                                                                            accountType,
                                                                            Sessions.Session.STATUS.CONNECTED);
                        if (session != null)
                        {
                            RefreshList(lstUsers, session, true);
                            if (Convert.ToBoolean(AccountRow[vp.aR()]))
                                objStations.changeStatus(station, Stations.Station.STATION_STATUS.USER_FREE_LOGGED);
                            else if (Convert.ToBoolean(AccountRow[vp.aq()]))
                                objStations.changeStatus(station, Stations.Station.STATION_STATUS.USER_POSTPAID_LOGGED);
                            else
                                objStations.changeStatus(station, Stations.Station.STATION_STATUS.USER_NORMAL_LOGGED);

                            RefreshList(lstStations, station, false, SortOrder.Ascending, 1);
                            RefreshList(lstStationsStatus, station, false, SortOrder.Descending, 6);
                        }
                        // A new session ends handling here, so the refusal below only runs for an
                        // existing session that is not DISCONNECTED or BROKEN.
                        break;
                    }

                    // Refuses a login whose account already has a live session. Which message is
                    // sent depends on the vp.ae() flag.
                    if (Convert.ToBoolean(AccountRow[vp.ae()]))
                        objNetworkServer.SendMessage(socket, COMMAND.LOGIN_FAILED, vp.@do(), vp.H(), vp.H(), vp.H(), vp.H());
                    else
                        objNetworkServer.SendMessage(socket, COMMAND.LOGIN_FAILED, vp.dP(), vp.H(), vp.H(), vp.H(), vp.H());
                    break;
                }
            }
           
            // No matching row in any table means wrong login or password, answered with the
            // vp.dp() failure message.
            if (!isAccount)
                objNetworkServer.SendMessage(socket, COMMAND.LOGIN_FAILED, vp.dp(), vp.H(), vp.H(), vp.H(), vp.H());
        }
        /// <summary>
        /// Joins an admin session for the given station. The session has account id -1, both text
        /// fields set to vp.dQ(), zero balances, discount, rate and price group, and type ADMIN. A
        /// null station does nothing.
        /// </summary>
        private void AdminLogged(Stations.Station station)
        {
            if (station != null)
            {
                Sessions.Session session = objSessions.JoinUserLogged(false, 
                                                                        -1, 
                                                                        vp.dQ(), 
                                                                        vp.dQ(), 
                                                                        DateTime.Now, 
                                                                        0, 
                                                                        0,
                                                                        station.Udid, 
                                                                        station.Name, 
                                                                        0, 
                                                                        0, 
                                                                        0, 
                                                                        Accounts.ACCOUNT_TYPE.ADMIN,
                                                                        Sessions.Session.STATUS.CONNECTED);
                if (session != null)
                {
                    RefreshList(lstUsers, session, true);
                    objStations.changeStatus(station, Stations.Station.STATION_STATUS.ADMIN_LOGGED);
                    RefreshList(lstStations, station, false, SortOrder.Ascending, 1);
                    RefreshList(lstStationsStatus, station, false, SortOrder.Descending, 6);
                }
            }
        }


        /// <summary>
        /// The delegate mirrors RefreshList's full signature, defaults included, so the marshalled
        /// call can pass every argument through unchanged.
        /// </summary>
        delegate void RefreshList_Involk(BrightIdeasSoftware.ObjectListView list, object item_object, Boolean isnew, SortOrder sort_order = SortOrder.Ascending, int index_order = -1);
        /// <summary>
        /// Adds or refreshes one object in an ObjectListView, then optionally re-sorts the view. It
        /// is safe to call from any thread because it re-enters itself on the list's UI thread
        /// through Invoke, which blocks until the UI work is done.
        /// </summary>
        public void RefreshList(BrightIdeasSoftware.ObjectListView list, object item_object, Boolean isnew, SortOrder sort_order = SortOrder.Ascending, int index_order = -1)
        {
            if (list.InvokeRequired)
            {
                list.Invoke(new RefreshList_Involk(this.RefreshList), new object[] { list, item_object, isnew, sort_order, index_order });
                return;
            }

            // isnew adds the object, and otherwise the existing row is refreshed. Calling with
            // isnew false for an object never added does not insert it.
            if (isnew)
                list.AddObject(item_object);

            // User rows get extra handling: a BROKEN session is shown disabled and any other
            // status enabled. This is refreshed here so the enabled state updates even when the
            // row is new.
            if (list == lstUsers)
            {
                Sessions.Session cur_session = item_object as Sessions.Session;
                if (cur_session != null)
                {
                    if (cur_session.Status == Sessions.Session.STATUS.BROKEN)
                        lstUsers.DisableObject(cur_session);
                    else
                        lstUsers.EnableObject(cur_session);
                    lstUsers.RefreshObject(cur_session);
                }
            }

            if (!isnew)
                list.RefreshObject(item_object);

            // Sorting runs only for a positive index into AllColumns. The default -1, and also 0,
            // leave the current order, so the first column can never be chosen through this
            // parameter.
            if (index_order > 0)
                list.Sort(list.AllColumns[index_order], sort_order);
        }
        delegate void RemoveList_Involk(BrightIdeasSoftware.ObjectListView list, object item_object);
        /// <summary>
        /// Removes one object from a list, marshalled to the list's UI thread the same way as
        /// RefreshList.
        /// </summary>
        public void RemoveList(BrightIdeasSoftware.ObjectListView list, object item_object)
        {
            if (list.InvokeRequired)
            {
                list.Invoke(new RemoveList_Involk(this.RemoveList), new object[] { list, item_object });
                return;
            }

            list.RemoveObject(item_object);
        }

        delegate void RebuildList_Involk(BrightIdeasSoftware.ObjectListView list);
        /// <summary>
        /// Rebuilds a list's columns on its UI thread. For lstMessages, it then reinstalls a
        /// two-key comparer: ascending on olvColumn28, with ties ordered descending on olvColumn32.
        /// </summary>
        public void RebuildList(BrightIdeasSoftware.ObjectListView list)
        {
            if (list.InvokeRequired)
            {
                list.Invoke(new RebuildList_Involk(this.RebuildList), new object[] { list });
                return;
            }

            list.RebuildColumns();
            // RebuildColumns can reset the view's sorter, so the messages comparer is set after
            // the rebuild rather than before.
            if (list == lstMessages)
                lstMessages.ListViewItemSorter = new ColumnComparer(olvColumn28, SortOrder.Ascending, olvColumn32, SortOrder.Descending);
        }

        /// <summary>
        /// Starts the update check for the running ProductVersion against the vp.dq() source. Both
        /// download handlers are attached before Join is called, so they are in place before any
        /// download events are raised.
        /// </summary>
        private void AutoUpdate()
        {
            AutoUpdater.Initialize(vp.dq(), Application.ProductVersion);
            AutoUpdater.Instance.DownloadCompleted += Instance_DownloadCompleted;
            AutoUpdater.Instance.DownloadProgressChanged += Instance_DownloadProgressChanged;
            // The error handler is attached with an empty body, so update errors raise no message
            // or UI change here.
            AutoUpdater.Instance.Error += new EventHandler<AutoUpdaterEasy.Entities.MessageArgs>((e2, a2) =>
            {
            });
            AutoUpdater.Instance.Join();
        }
        /// <summary>
        /// Stores the download percentage in Progress on the form's thread.
        /// Instance_DownloadCompleted relies on this value.
        /// </summary>
        void Instance_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler<DownloadProgressChangedEventArgs>(Instance_DownloadProgressChanged), new object[] { sender, e });
                return;
            }
            Progress = e.ProgressPercentage;
        }
        /// <summary>
        /// Shows the update view only when the last reported progress was 100. A completion raised
        /// after a partial download is ignored.
        /// </summary>
        void Instance_DownloadCompleted(object sender, EventArgs e)
        {
            // This check runs before marshalling and again when the call re-enters on the UI
            // thread. Both reads see the same Progress unless a new progress event lands in
            // between.
            if (Progress != 100) return;

            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(Instance_DownloadCompleted), new object[] { sender, e });
                return;
            }
            AutoUpdater.Instance.UpdateView();
        }

        #region TIMER PRINT ALERT METHODS
        /// <summary>
        /// Turns the printer tab alert on or off. Enabling makes tabButton3 bold and red and starts
        /// TimerPrint, whose ticks make the bold blink. Disabling stops the timer and restores a
        /// regular, DimGray label.
        /// </summary>
        private void PrintAlert(Boolean enabled)
        {
            if (enabled == false)
            {
                tabButton3.Font = new Font(tabButton3.Font.Name, tabButton3.Font.Size, FontStyle.Regular);
                tabButton3.ForeColor = Color.DimGray;
                TimerPrint.Enabled = false;
                TimerPrint.Stop();
            }
            else
            {
                tabButton3.Font = new Font(tabButton3.Font.Name, tabButton3.Font.Size, FontStyle.Bold);
                tabButton3.ForeColor = Color.FromArgb(229, 77, 66);
                TimerPrint.Enabled = true;
                TimerPrint.Start();
            }
        }

        /// <summary>
        /// Each tick flips tabButton3 between bold and regular by building a new Font with the same
        /// name and size. The blink rate is therefore TimerPrint's interval.
        /// </summary>
        private void TimerPrint_Tick(object sender, EventArgs e)
        {
            if (tabButton3.Font.Bold)
                tabButton3.Font = new Font(tabButton3.Font.Name, tabButton3.Font.Size, FontStyle.Regular);
            else
                tabButton3.Font = new Font(tabButton3.Font.Name, tabButton3.Font.Size, FontStyle.Bold);
        }
        #endregion

        /// <summary>
        /// Applies a printer monitor change to lstPrint on the form's thread. A new call with a
        /// null job rebuilds the columns, a new job is added, and an existing job is updated. The
        /// view is always re-sorted descending on olvColumn15 afterwards.
        /// </summary>
        private void PrintMonitor_RefreshCallback(PrinterMonitor.PrintJobDetails job, Boolean isnew)
        {
            // Invoke is called without an InvokeRequired check, so this blocks the monitor's
            // thread until the UI has applied the change.
            this.Invoke(new MethodInvoker(delegate
            {
                if (isnew)
                {
                    if (job == null)
                    {
                        lstPrint.RebuildColumns();
                    }
                    else
                    {
                        // A sound plays and the tab blinks only for a new job that arrives already
                        // PAUSED while the printer tab is not selected. Paused jobs seen on the
                        // printer tab raise no alert.
                        if (tabControl1.SelectedIndex != (int)TABMENU.PRINTER && job.JobStatus == PrinterMonitor.PrintJobDetails.JOB_TYPE.PAUSED)
                        {
                            Functions.PlayNotificationSound(vp.tY());
                            this.PrintAlert(true);
                        }
                        lstPrint.AddObject(job);
                    }
                }
                else
                {
                    lstPrint.UpdateObject(job);
                }
                lstPrint.Sort(olvColumn15, SortOrder.Descending);
            }));
        }

        #region TIMER MESSAGE ALERT METHODS
        private void MessageAlert(Boolean enabled)
        {
            if (enabled == false)
            {
                tabButton2.Font = new Font(tabButton2.Font.Name, tabButton2.Font.Size, FontStyle.Regular);
                tabButton2.ForeColor = Color.DimGray;
                TimerMessage.Enabled = false;
                TimerMessage.Stop();
            }
            else
            {
                tabButton2.Font = new Font(tabButton2.Font.Name, tabButton2.Font.Size, FontStyle.Bold);
                tabButton2.ForeColor = Color.FromArgb(229, 77, 66);
                TimerMessage.Enabled = true;
                TimerMessage.Start();
            }
        }

        private void TimerMessage_Tick(object sender, EventArgs e)
        {
            if (tabButton2.Font.Bold)
                tabButton2.Font = new Font(tabButton2.Font.Name, tabButton2.Font.Size, FontStyle.Regular);
            else
                tabButton2.Font = new Font(tabButton2.Font.Name, tabButton2.Font.Size, FontStyle.Bold);
        }
        #endregion

        /// <summary>
        /// Handles a chat message from a station on the form's thread. A first message from a login
        /// and station creates a chat item and rebinds any matching open chat window to it. Later
        /// messages go to matching open windows, or into the stored item when none is open. The
        /// messages tab then blinks, or is refreshed if it is showing.
        /// </summary>
        private void NewChatMessageReceived(String station_name, String station_udid, String login, String message)
        {
            try
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    // Chat items are looked up by login and station UDID together, so the same
                    // login on another station starts a separate conversation.
                    ChatMessage.ChatItem chatitem = objChatMessage.SelectChatMessage(login, station_udid);
                    if (chatitem == null)
                    {
                        chatitem = objChatMessage.NewMessage(DateTime.Now, station_name, station_udid, login, message, false);

                        RefreshMessages(true);

                        // Open windows are found by the vp.Rz() form name and matched by login
                        // only, compared in lower case, so a window opened for the same login is
                        // rebound even if it came from a different station.
                        for (int i = Application.OpenForms.Count - 1; i >= 0; --i)
                        {
                            Form frm = Application.OpenForms[i];
                            if (frm.Name == vp.Rz())
                            {
                                frmChatView chatView = frm as frmChatView;
                                if (chatView != null && chatView._ChatItem.Login.ToLower() == login.ToLower())
                                {
                                    chatView._ChatItem = chatitem;
                                    chatView.Populate();
                                }
                            }
                        }
                    }
                    else
                    {
                        // open_form records whether any open window took the message. Only when
                        // none did is the message stored straight into the chat item, so it is
                        // added one way or the other, never both.
                        Boolean open_form = false;
                        // UPDATE CHAT WINDOW IF IS OPEN
                        for (int i = Application.OpenForms.Count - 1; i >= 0; --i)
                        {
                            Form frm = Application.OpenForms[i];
                            if (frm.Name == vp.Rz())
                            {
                                frmChatView chatView = frm as frmChatView;
                                if (chatView != null && chatView._ChatItem.Login.ToLower() == login.ToLower())
                                {
                                    chatView.AddMessage(login, message, false, true);
                                    open_form = true;
                                }
                            }
                        }

                        if (open_form == false)
                            chatitem.AddMessage(DateTime.Now, login, message, false);

                        lstMessages.RefreshObject(chatitem);
                    }

                    // While the messages tab is visible, no sound or blink is raised; the list is
                    // refreshed in place instead.
                    if (tabControl1.SelectedIndex != (int)TABMENU.MESSAGES)
                    {
                        Functions.PlayNotificationSound(vp.ty());
                        this.MessageAlert(true);
                    }
                    else
                        this.RefreshMessages(false);

                }));
            }
            catch { }
        }

        #region QUEUE PANEL
        /// <summary>
        /// Sets up the queue panel to hide itself when the mouse leaves it. The handler is attached
        /// to the panel and to every nested child, because moving onto a child control raises
        /// MouseLeave on the parent even though the cursor is still over the panel.
        /// </summary>
        private void CreateQueuePanel()
        {
            // Estendemos o evento MouseLeave recursivamente para todos os filhos
            AddMouseEventsToChildren(panelQueue);
            panelQueue.MouseLeave += panelQueue_MouseLeave;
        }
        /// <summary>
        /// Walks the whole control tree depth-first and attaches panelQueue_MouseLeave at every
        /// level. Controls added to the panel later do not get the handler.
        /// </summary>
        private void AddMouseEventsToChildren(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                Console.WriteLine(vp.dR());
                child.MouseLeave += panelQueue_MouseLeave;
                AddMouseEventsToChildren(child);
            }
        }
        /// <summary>
        /// Hides the panel only when the cursor, converted to panel coordinates, is outside the
        /// panel's client rectangle. Leaving one child for another, or for the panel itself, keeps
        /// it visible.
        /// </summary>
        private void panelQueue_MouseLeave(object sender, EventArgs e)
        {
            Point cursorPosition = panelQueue.PointToClient(Cursor.Position);
            if (!panelQueue.ClientRectangle.Contains(cursorPosition))
            {
                panelQueue.Visible = false;
            }
        }
        #endregion
    }
}
