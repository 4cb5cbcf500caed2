namespace JalriVan {
    using BrightIdeasSoftware;
    using EpServerEngine;
    using EpLibrary;
    using System.Drawing;
    using System;
    using System.Net.Sockets;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using EpLibrary.cs;
    using System.Windows.Forms;
    using System.Net;
    using System.Drawing.Printing;

    public partial class frmMain {

        /// <summary>
        /// Connected non-admin sessions get a title and a text that depend on the account type. A
        /// disconnected POSTPAY session shows its CreditUsed. Any other session gets no tooltip
        /// title or text.
        /// </summary>
        private void lstUsers_CellToolTipShowing(object sender, ToolTipShowingEventArgs e) {
            Sessions.Session session = (Sessions.Session)e.Model;
            TimeSpan elapsed = DateTime.Now - session.StartTime;

            e.IsBalloon = true;
            e.StandardIcon = ToolTipControl.StandardIcons.Info;

            if (session.Status == Sessions.Session.STATUS.CONNECTED && session.Account_Type != Accounts.ACCOUNT_TYPE.ADMIN) {

                if(session.Account_Type == Accounts.ACCOUNT_TYPE.FREE) {
                    e.Title = String.Format(Resources.lstUsers_ToolTip_01, session.Account_Login);
                    e.Text = String.Format(Resources.lstUsers_ToolTip_02, elapsed.ToString(Resources.GENERIC_DATE_4));
                } else 
                if(session.Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY) {
                    TimeSpan since_update = DateTime.Now - session.UpdateTime;
                    // The hourly rate becomes a per-minute rate, so a Hour_value of 3.00 gives
                    // 0.05 per minute.
                    decimal minute_value = session.Hour_value / 60;
                    // Usage is the stored CreditUsed plus only the whole minutes since UpdateTime.
                    // For example, 1.50 with 7.8 minutes since the update at 0.05 per minute gives
                    // 1.50 + 7 × 0.05 = 1.85.
                    decimal credit_used = (session.CreditUsed + (Convert.ToDecimal(Math.Floor(since_update.TotalMinutes)) * minute_value));

                    e.Title = String.Format(Resources.lstUsers_ToolTip_03, session.Account_Login);
                    e.Text = String.Format(Resources.lstUsers_ToolTip_04, elapsed.ToString(Resources.GENERIC_DATE_4), credit_used);
                    return;
                } else {

                    TimeSpan since_update = DateTime.Now - session.UpdateTime;
                    decimal minute_value = session.Hour_value / 60;
                    decimal credit_used = (session.CreditUsed + (Convert.ToDecimal(Math.Floor(since_update.TotalMinutes)) * minute_value));

                    // The figure shown counts whole minutes since StartTime, rounded to cents with
                    // banker's rounding. For example, 25.4 minutes at 2.50 per hour gives 25 ×
                    // 0.041666… = 1.0416… and shows 1.04. The last value shown is Credit + Bonus
                    // minus this figure.
                    credit_used = Math.Round((Convert.ToInt32(Math.Floor(elapsed.TotalMinutes)) * minute_value), 2, MidpointRounding.ToEven);

                    e.Title = String.Format(Resources.lstUsers_ToolTip_05, session.Account_Login);
                    e.Text = String.Format(Resources.lstUsers_ToolTip_06, elapsed.ToString(Resources.GENERIC_DATE_4), credit_used, (session.Credit + session.Bonus) - credit_used);

                    try {
                        // Remaining time is the minutes that Credit + Bonus buys at the minute
                        // rate, minus the elapsed time. For example, (2.00 + 0.50) / 0.05 = 50
                        // minutes, and with 20.5 elapsed that leaves 29.5 minutes. A zero rate
                        // throws here, and the catch then leaves the text without the
                        // remaining-time lines.
                        TimeSpan remaining_time = TimeSpan.FromMinutes((Convert.ToDouble((session.Credit + session.Bonus) / minute_value) - elapsed.TotalMinutes));

                        // Casting TotalHours truncates toward zero. A small overrun gives 0 hours
                        // with negative parts, so −90 seconds becomes 0 h, −1 min, −30 s.
                        int hours = (int)remaining_time.TotalHours;
                        int minutes = remaining_time.Minutes;
                        int seconds = remaining_time.Seconds;

                        // Clamping each part shows a used-up balance as zeros instead of negative
                        // values.
                        if (hours < 0) { hours = 0; }
                        if (minutes < 0) { minutes = 0; }
                        if (seconds < 0) { seconds = 0; }

                        e.Text += String.Format(Resources.lstUsers_ToolTip_07, hours, minutes, seconds);

                        e.Text += Resources.lstUsers_ToolTip_08;
                    } catch { }
                }
            } else {
                if (session.Status == Sessions.Session.STATUS.DISCONNECTED && session.Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY) {
                    e.Title = String.Format(Resources.lstUsers_ToolTip_03, session.Account_Login);
                    e.Text = String.Format(Resources.lstUsers_ToolTip_09, session.CreditUsed);
                }
            }
        }

        private void lstUsers_FormatRow(object sender, FormatRowEventArgs e) {
            Sessions.Session session = e.Model as Sessions.Session;

            if (session != null) {
                // These are the same two conditions under which a double-click opens the payment
                // dialog, so those rows stand out in red.
                if(session.Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY && session.Status == Sessions.Session.STATUS.DISCONNECTED) {
                    e.Item.BackColor = Color.FromArgb(253, 249, 247);
                    e.Item.ForeColor = Color.FromArgb(229, 77, 66);
                } else {
                    e.Item.BackColor = Color.White;
                    e.Item.ForeColor = Color.DimGray;
                }
            }
        }

        private void lstUsers_DoubleClick(object sender, EventArgs e) {
            
            Sessions.Session session = lstUsers.SelectedObject as Sessions.Session;

            if (session != null) {
                if(session.Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY && session.Status == Sessions.Session.STATUS.DISCONNECTED) {
                    // This expects the account in the first row of the first table.
                    DataRow account = objAccounts.SelectAccountByID(session.Account_Id).Tables[0].Rows[0];

                    frmPay2 frm = new frmPay2(session.CreditUsed, Convert.ToInt32(account[Resources.TABLE_ACCOUNTS_CATEGORY_ID]), session.Account_Login, Convert.ToBoolean(account[Resources.TABLE_ACCOUNTS_BONUS_DAILY_INACTIVE]));
                    frm.ShowDialog();

                    // Cancelling the payment dialog leaves the session listed and untouched, so it
                    // can still be settled later.
                    if (frm.pay_confirm) {

                        if (frm._total_debit > 0) {
                            decimal limit_debit = 0;

                            // The debit limit is stored TripleDES-encrypted under
                            // Globals.crypt_key. A null column means a limit of 0.
                            if (!account.IsNull(Resources.TABLE_ACCOUNTS_DEBIT_LIMIT)) {
                                limit_debit = Convert.ToDecimal(Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(account[Resources.TABLE_ACCOUNTS_DEBIT_LIMIT]), Globals.crypt_key, CryptType.DECRYPT));
                            }

                            // A negative decrypted limit is passed to AddDebit as 0.
                            if(limit_debit < 0) {
                                limit_debit = 0;
                            }

                            objAccounts.AddDebit(session.Account_Id, frm._total_debit, limit_debit);
                        }
                        
                        // A transaction is recorded for every confirmed payment, whether or not it
                        // has a debit part.
                        objTransactions.AddPostPayTransaction(session.Account_Id, session.CreditUsed, frm._discount_value, frm._total_pay, frm._total_debit);

                        // The session is dropped from the list, from the logged users and from
                        // storage only after the payment and any debit are booked.
                        RemoveList(lstUsers, session);
                        objSessions.RemoveUserLogged(session, false);

                        objSessions.ForceDeleteSession(session);
                    }
                } else if (session.Account_Type == Accounts.ACCOUNT_TYPE.NORMAL && session.Status == Sessions.Session.STATUS.CONNECTED) {

                    // A connected NORMAL session opens the add-credit dialog instead. Any other
                    // combination does nothing.
                    DataRow account = objAccounts.SelectAccountByID(session.Account_Id).Tables[0].Rows[0];

                    frmAddCredit add_credit = new frmAddCredit(account);
                    add_credit.ShowDialog();
                }
            }
        }

        private void button5_Click(object sender, EventArgs e) {

            // With ControlBox off, the login dialog can only be left through its own buttons.
            // UpdateEmployerAccess runs afterwards, whatever the outcome.
            frmLogin frm = new frmLogin() {ControlBox = false };

            frm.ShowDialog();

            UpdateEmployerAccess();
        }

        private void loginStationActionMenu_Click(object sender, EventArgs e) {
            frmFindAccount objFindAccount = new frmFindAccount();
            // The callback runs before the find dialog closes, so any warning it shows appears
            // over that dialog.
            objFindAccount.AccountSelectedCallBack += ObjFindAccount_AccountSelectedCallBack;
            objFindAccount.ShowDialog();
        }

        private void ObjFindAccount_AccountSelectedCallBack(DataRow dr) {


            decimal dCredit = 0;
            decimal dBonus = 0;
            objAccounts.GetCreditAndBonus(Convert.ToInt32(dr[Resources.TABLE_ACCOUNTS_ID]), out dCredit, out dBonus);

            // Accounts that are neither postpay nor admin need Credit + Bonus above zero. For
            // example, 0 + 0 or −1 + 0.5 is refused.
            if (!Convert.ToBoolean(dr[Resources.TABLE_ACCOUNTS_IS_POSTPAY]) && !Convert.ToBoolean(dr[Resources.TABLE_ACCOUNTS_IS_ADMIN])) {
                if (dCredit + dBonus <= 0) {
                    MessageBox.Show(Resources.USER_CREDIT_NOTALLOW, Resources.MESSAGE_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The target is whatever row is selected in lstStations when the account is confirmed.
            Stations.Station station = lstStations.SelectedObject as Stations.Station;

            if (station != null) {
                // Only a station exactly ONLINE is logged into. A station with any higher status,
                // or no selection at all, gets the offline warning.
                if (station.Status == Stations.Station.STATION_STATUS.ONLINE) {
                    // The stored password is decrypted and passed to CheckLogin as though it had
                    // been typed at the station.
                    string password = Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(dr[Resources.TABLE_ACCOUNTS_PASSWORD]), Globals.crypt_key, CryptType.DECRYPT);
                    CheckLogin(Convert.ToString(dr[Resources.TABLE_ACCOUNTS_LOGIN]), password, station.Socket, station);
                } else {
                    MessageBox.Show(Resources.MESSAGE_STATION_OFFLINE, Resources.MESSAGE_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } else {
                MessageBox.Show(Resources.MESSAGE_STATION_OFFLINE, Resources.MESSAGE_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void logoutStationActionMenu_Click(object sender, EventArgs e) {

            Stations.Station station = lstStations.SelectedObject as Stations.Station;

            if (station != null) {
                if (MessageBox.Show(Resources.FMAIN_LOGOFF_01 + station.Name.ToUpper() + Resources.QUESTION_1, Resources.MESSAGE_SESSION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                    // Statuses are compared by enum order. LOGOUT goes only to stations ranked
                    // above ONLINE, and an ONLINE station gets the warning instead.
                    if (station.Status > Stations.Station.STATION_STATUS.ONLINE) {
                        objNetworkServer.SendMessage(station.Socket, COMMAND.LOGOUT, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
                    } else {
                        MessageBox.Show(Resources.FMAIN_LOGOFF_02, Resources.MESSAGE_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void openUrlStationActionMenu_Click(object sender, EventArgs e) {

            Stations.Station station = lstStations.SelectedObject as Stations.Station;

            // This uses the same above-ONLINE rule as logout.
            if (station != null && station.Status > Stations.Station.STATION_STATUS.ONLINE) {
                frmOpenURL obj = new frmOpenURL(station);
                obj.ShowDialog();
            }
        }

        private void volumeControlStationActionMenu_Click(object sender, EventArgs e) {

            Stations.Station station = lstStations.SelectedObject as Stations.Station;

            // Volume, restriction, power-off, restart and monitor commands for the selected
            // station are sent at any status except OFFLINE.
            if (station != null && station.Status != Stations.Station.STATION_STATUS.OFFLINE) {
                objNetworkServer.SendMessage(station.Socket, COMMAND.GET_VOLUME_CONTROL, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
            }
        }

        private void addSalesButton_Click(object sender, EventArgs e) {
            frmSales objSales = new frmSales(-1);
            objSales.ShowDialog();
        }

        /// <summary>
        /// The menu is attached only for a connected session and is detached again when it closes,
        /// so right-clicking any other row opens nothing.
        /// </summary>
        private void lstUsers_CellRightClick(object sender, CellRightClickEventArgs e) {
            Sessions.Session session = lstUsers.SelectedObject as Sessions.Session;

            if (session != null && session.Status == Sessions.Session.STATUS.CONNECTED) {

                lstUsers.ContextMenuStrip = menuUsers;

                // Ticket sessions cannot open an account or add credit.
                if (session.IsTicket) {
                    this.menuUsers.Items["OpenUserAccount"].Enabled = false;
                    this.menuUsers.Items["addUserCredit"].Enabled = false;
                } else {
                    menuUsers.Items["OpenUserAccount"].Enabled = true;
                    menuUsers.Items["addUserCredit"].Enabled = true;
                }
            } else {
                lstUsers.ContextMenuStrip = null;
            }
        }

        private void menuUsers_Closed(object sender, ToolStripDropDownClosedEventArgs e) {
            lstUsers.ContextMenuStrip = null;
        }

        private void stopUserAccess_Click(object sender, EventArgs e) {
            Sessions.Session session = lstUsers.SelectedObject as Sessions.Session;

            if (session != null && MessageBox.Show(Resources.FMAIN_CLOSESESSION_01 + session.Account_Login.ToUpper() + Resources.QUESTION_1, Resources.MESSAGE_SESSION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // The station is found by the session's Station_Udid, not by the selection in
                // lstStations.
                Stations.Station station = this.objStations.GetStation(session.Station_Udid);

                if(station.Status > Stations.Station.STATION_STATUS.ONLINE) {
                    objNetworkServer.SendMessage(station.Socket, COMMAND.LOGOUT, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
                } else {
                    MessageBox.Show(Resources.FMAIN_CLOSESESSION_02, Resources.MESSAGE_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void stopAllUserAccess_Click(object sender, EventArgs e) {
            if(MessageBox.Show(Resources.FMAIN_STOPALLSESSION, Resources.MESSAGE_SESSION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // Only stations ranked above ONLINE are sent LOGOUT.
                foreach (Stations.Station s in lstStations.Objects) {
                    if(s.Status > Stations.Station.STATION_STATUS.ONLINE) {
                        objNetworkServer.SendMessage(s.Socket, COMMAND.LOGOUT, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
                    }
                }
            }
        }

        private void OpenUserAccount_Click(object sender, EventArgs e) {
            Sessions.Session session = lstUsers.SelectedObject as Sessions.Session;

            if (session != null) {
                frmAccounts objAccount = new frmAccounts(session.Account_Id);
                objAccount.ShowDialog();
            }
        }

        private void AddUserSale_Click(object sender, EventArgs e) {
            Sessions.Session session = lstUsers.SelectedObject as Sessions.Session;

            if (session != null) {
                frmSales objSales = new frmSales(session.Account_Id);
                objSales.ShowDialog();
            }
        }

        private void addUserCredit_Click(object sender, EventArgs e) {
            Sessions.Session session = lstUsers.SelectedObject as Sessions.Session;

            if (session != null) {
                DataRow account = objAccounts.SelectAccountByID(session.Account_Id).Tables[0].Rows[0];

                frmAddCredit add_credit = new frmAddCredit(account);
                add_credit.ShowDialog();
            }
        }

        private void statsButton_Click(object sender, EventArgs e) {
            frmStats frmStats = new frmStats();
            frmStats.ShowDialog();
        }

        private void timerCheckDate_Tick(object sender, EventArgs e) {
            DateTime data_agora = DateTime.Now;
            TimeSpan diferenca = data_agora - this.current_date;

            // A jump of at least 2 minutes forward or 1 minute back from the last saved time
            // counts as a clock change. For example, a saved 10:00 against a current 09:58:30
            // gives −1.5 and trips it.
            if (diferenca.TotalMinutes <= -1 || diferenca.TotalMinutes >= 2) {

                // With users logged in, every timer stops and the date error is saved before the
                // server closes. With nobody logged in, the new time simply becomes the baseline.
                if(objSessions.ExistUserLogged()) {
                    timerBrokenSessions.Stop();
                    timerCheckDate.Stop();
                    timerCheckStations.Stop();
                    timerSessions.Stop();

                    Settings.SetDateError(true);
                    MessageBox.Show(Resources.MESSAGE_ERROR_DATETIME + current_date.ToString() + Environment.NewLine + Environment.NewLine + Resources.MESSAGE_ERROR_DATETIME_02, Resources.MESSAGE_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    CloseServer();
                    return;
                } else {
                    SaveLastUpdateDate(data_agora);
                    return;
                }
            } else {
                SaveLastUpdateDate(data_agora);
            }
        }

        /// <summary>
        /// The persisted and in-memory baselines move together, and the next tick compares against
        /// them.
        /// </summary>
        private void SaveLastUpdateDate(DateTime now) {
            Settings.SaveLastUpdateDate(now);
            this.current_date = now;
        }

        private void addRestrict_Click(object sender, EventArgs e) {
            Stations.Station station = lstStations.SelectedObject as Stations.Station;

            if (station != null && station.Status != Stations.Station.STATION_STATUS.OFFLINE) {
                objNetworkServer.SendMessage(station.Socket, COMMAND.APPLY_RESTRICTIONS, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
            }
        }

        private void removeRestrict_Click(object sender, EventArgs e) {
            Stations.Station station = lstStations.SelectedObject as Stations.Station;

            if (station != null && station.Status != Stations.Station.STATION_STATUS.OFFLINE) {
                objNetworkServer.SendMessage(station.Socket, COMMAND.REMOVE_RESTRICTIONS, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
            }
        }

        private void AddAllRestrict_Click(object sender, EventArgs e) {

            if(MessageBox.Show(Resources.MESSAGE_APPLY_RESTRICT, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                foreach (Stations.Station s in lstStations.Objects) {
                    if(s.Status > Stations.Station.STATION_STATUS.ONLINE) {
                        objNetworkServer.SendMessage(s.Socket, COMMAND.APPLY_RESTRICTIONS, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
                    }
                }
            }
        }

        private void removeAllRestrict_Click(object sender, EventArgs e) {

            if (MessageBox.Show(Resources.MESSAGE_REMOVE_RESTRICT, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                foreach (Stations.Station s in lstStations.Objects) {
                    if (s.Status > Stations.Station.STATION_STATUS.ONLINE) {
                        objNetworkServer.SendMessage(s.Socket, COMMAND.REMOVE_RESTRICTIONS, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
                    }
                }

            }
        }

        private void desligarEstaçãoToolStripMenuItem_Click(object sender, EventArgs e) {

            if (MessageBox.Show(Resources.QUESTION_2, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                Stations.Station station = lstStations.SelectedObject as Stations.Station;

                if (station != null && station.Status != Stations.Station.STATION_STATUS.OFFLINE) {
                    objNetworkServer.SendMessage(station.Socket, COMMAND.STATION_POWEROFF, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
                }
            }

        }

        private void desligarTodasAsEstaçõesToolStripMenuItem_Click(object sender, EventArgs e) {

            if (MessageBox.Show(Resources.QUESTION_3, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                foreach (Stations.Station s in lstStations.Objects) {
                    // Every station except OFFLINE ones is targeted.
                    if (s.Status != Stations.Station.STATION_STATUS.OFFLINE) {
                        objNetworkServer.SendMessage(s.Socket, COMMAND.STATION_POWEROFF, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
                    }
                }
            }

        }

        private void desligarTodasAsEstaçõesLivresToolStripMenuItem_Click(object sender, EventArgs e) {
            if (MessageBox.Show(Resources.QUESTION_4, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                foreach (Stations.Station s in lstStations.Objects) {
                    // Unlike the all-stations variant, only stations exactly ONLINE are targeted.
                    // The restart and monitor variants below follow the same split.
                    if (s.Status == Stations.Station.STATION_STATUS.ONLINE) {
                        objNetworkServer.SendMessage(s.Socket, COMMAND.STATION_POWEROFF, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
                    }
                }
            }
        }

        private void reiniciarComputadorSelecionadoToolStripMenuItem_Click(object sender, EventArgs e) {

            if (MessageBox.Show(Resources.QUESTION_5, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                Stations.Station station = lstStations.SelectedObject as Stations.Station;

                if (station != null && station.Status != Stations.Station.STATION_STATUS.OFFLINE) {
                    objNetworkServer.SendMessage(station.Socket, COMMAND.STATION_RESTART, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
                }
            }
        }

        private void reiniciarTodosOsComputadoresToolStripMenuItem_Click(object sender, EventArgs e) {

            if (MessageBox.Show(Resources.QUESTION_6, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                foreach (Stations.Station s in lstStations.Objects) {
                    if (s.Status != Stations.Station.STATION_STATUS.OFFLINE) {
                        objNetworkServer.SendMessage(s.Socket, COMMAND.STATION_RESTART, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
                    }
                }
            }
        }

        private void reiniciarTodosOsComputadoresLIVRESToolStripMenuItem_Click(object sender, EventArgs e) {
            if (MessageBox.Show(Resources.QUESTION_7, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                foreach (Stations.Station s in lstStations.Objects) {
                    if (s.Status == Stations.Station.STATION_STATUS.ONLINE) {
                        objNetworkServer.SendMessage(s.Socket, COMMAND.STATION_RESTART, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
                    }
                }
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e) {
            if (MessageBox.Show(Resources.QUESTION_8, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                Stations.Station station = lstStations.SelectedObject as Stations.Station;
                if (station != null && station.Status != Stations.Station.STATION_STATUS.OFFLINE) {
                    objNetworkServer.SendMessage(station.Socket, COMMAND.MONITOR_TURNOFF, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
                }
            }
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e) {
            if(MessageBox.Show(Resources.QUESTION_9, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                foreach(Stations.Station s in lstStations.Objects) {
                        if (s.Status != Stations.Station.STATION_STATUS.OFFLINE) {
                        objNetworkServer.SendMessage(s.Socket, COMMAND.MONITOR_TURNOFF, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
                    }
                }
            }
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e) {
            if(MessageBox.Show(Resources.QUESTION_10, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                foreach (Stations.Station s in lstStations.Objects) {
                    if (s.Status == Stations.Station.STATION_STATUS.ONLINE) {
                        objNetworkServer.SendMessage(s.Socket, COMMAND.MONITOR_TURNOFF, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY, Resources.EMPTY);
                    }
                }
            }
        }

        private void ticketsButton_Click(object sender, EventArgs e) {
            frmTicketSale frmTicketSale = new frmTicketSale();
            frmTicketSale.ShowDialog();
        }
        private void printerButton_Click(object sender, EventArgs e) {
            Button btnSender = (Button)sender;
            // ContextMenuStrip.Show takes screen coordinates, so the button's lower-left corner is
            // converted to drop the menu right under it.
            Point ptLowerLeft = new Point(0, btnSender.Height);
            ptLowerLeft = btnSender.PointToScreen(ptLowerLeft);
            this.menuPrint.Show(ptLowerLeft);
        }

        private void relatórioDeVendaToolStripMenuItem_Click(object sender, EventArgs e) {
            frmReport_TotalSales frm = new frmReport_TotalSales();
            frm.ShowDialog();
        }

        private void lstPrint_FormatRow(object sender, FormatRowEventArgs e) {
            PrinterMonitor.PrintJobDetails job = e.Model as PrinterMonitor.PrintJobDetails;

            if (job != null) {
                if (job.JobStatus == PrinterMonitor.PrintJobDetails.JOB_TYPE.PAUSED || job.JobStatus == PrinterMonitor.PrintJobDetails.JOB_TYPE.SPOOL) {
                    e.Item.ForeColor = Color.FromArgb(64, 64,64);
                } else {
                    e.Item.ForeColor = Color.Gray;
                }
            }
        }

        private void wakeUpOnLanSelected_Click(object sender, EventArgs e) {

            if(MessageBox.Show(Resources.FMAIN_WAKEUPONLAN_01, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                Stations.Station station = lstStations.SelectedObject as Stations.Station;

                // Wake-on-LAN is sent by MAC address and only to stations marked OFFLINE.
                if (station != null && station.Status == Stations.Station.STATION_STATUS.OFFLINE) {
                    WakeUpOnLan.WakeUpWithMacAddress(station.MacAddress);
                }
            }
        }

        private void wakeUpOnLanAll_Click(object sender, EventArgs e) {

            if (MessageBox.Show(Resources.FMAIN_WAKEUPONLAN_02, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                foreach (Stations.Station station in lstStations.Objects) {
                    if (station.Status == Stations.Station.STATION_STATUS.OFFLINE) {
                        WakeUpOnLan.WakeUpWithMacAddress(station.MacAddress);
                    }
                }
            }
        }

        private void remoteControlActionMenu_Click(object sender, EventArgs e) {

            Stations.Station station = lstStations.SelectedObject as Stations.Station;

            // This uses >= ONLINE, unlike logout, so ONLINE stations qualify too.
            if (station != null && station.Status >= Stations.Station.STATION_STATUS.ONLINE) {

                if (MessageBox.Show(Resources.FMAIN_REMOTE_CONTROL, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                    if(station.Status >= Stations.Station.STATION_STATUS.ONLINE) {

                        IPAddress station_ip;

                        // The program named by FILENAME_TEAMVIEWER starts only when the
                        // FILENAME_VNC_DESKTOP file is absent and IpAddress parses as an IP.
                        // Otherwise nothing happens.
                        if (File.Exists(Resources.ROOT_SYSTEM + FolderHelper.GetModuleFileDirectory() + Resources.FILENAME_VNC_DESKTOP) == false && IPAddress.TryParse(station.IpAddress, out station_ip)) {
                            Process objTeamViewer = new Process();
                            objTeamViewer.EnableRaisingEvents = false;
                            // With UseShellExecute off, FileName must be the path of the
                            // executable itself.
                            objTeamViewer.StartInfo.UseShellExecute = false;
                            objTeamViewer.StartInfo.FileName = FolderHelper.GetModuleFileDirectory() + Resources.FILENAME_TEAMVIEWER;
                            objTeamViewer.StartInfo.Arguments = Resources.REMOTE_CONTROL_ARGS_01 + station_ip.ToString() + Resources.REMOTE_CONTROL_ARGS_02;
                            objTeamViewer.Start();
                        }
                    } else {
                        MessageBox.Show(Resources.MESSAGE_STATION_OFFLINE, Resources.MESSAGE_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                   
                }
            }
        }

        private void lstMessages_FormatRow(object sender, FormatRowEventArgs e) {
            ChatMessage.ChatItem chatItem = e.Model as ChatMessage.ChatItem;

            if (chatItem != null) {
                if (chatItem.Status == ChatMessage.STATUS.UNREAD) {
                    e.Item.ForeColor = Color.FromArgb(64, 64, 64);
                } else {
                    e.Item.ForeColor = Color.Gray;
                }
            }
        }

        private void ShowMessage(ChatMessage.ChatItem item, string login = null, string station_name = null, string station_udid = null) {
            frmChatView frm = new frmChatView(item, login, station_name, station_udid);
            frm.ShowDialog(this);
        }

        public void RefreshMessages(bool rebuild = true) {

            if (rebuild) {
                lstMessages.RebuildColumns();
            }

            // Rows sort by olvColumn28 ascending, with ties broken by olvColumn32 descending. The
            // sort is reapplied on every refresh.
            lstMessages.ListViewItemSorter = new ColumnComparer(olvColumn28, SortOrder.Ascending, olvColumn32, SortOrder.Descending);
        }

        private void MenuItemReadMessage_Click(object sender, EventArgs e) {
            ChatMessage.ChatItem chatItem = lstMessages.SelectedObject as ChatMessage.ChatItem;

            if (chatItem != null) {
                ShowMessage(chatItem);
            }
        }

        private void MenuItemDeleteMessage_Click(object sender, EventArgs e) {
            ChatMessage.ChatItem chatItem = lstMessages.SelectedObject as ChatMessage.ChatItem;

            if (chatItem != null) {
                if (MessageBox.Show(Resources.MESSAGE_DELETE_01, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                    // The message is deleted from storage first, then removed from the list, and
                    // then the columns are rebuilt and the sort reapplied.
                    objChatMessage.DeleteMessage(chatItem);

                    lstMessages.RemoveObject(chatItem);

                    RefreshMessages();
                }
            }
        }

        private void MenuItemDeleteAllUserMessage_Click(object sender, EventArgs e) {
            ChatMessage.ChatItem chatItem = lstMessages.SelectedObject as ChatMessage.ChatItem;

            if (chatItem != null) {
                if(MessageBox.Show(Resources.MESSAGE_DELETE_02 + chatItem.Login.ToUpper() + Resources.QUESTION_1, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    objChatMessage.DeleteAllUserMessages(chatItem.Login);
                    RefreshMessages();
                }
            }
        }

        private void MenuItemDeleteAllReadMessages_Click(object sender, EventArgs e) {
            ChatMessage.ChatItem chatItem = lstMessages.SelectedObject as ChatMessage.ChatItem;

            // lstMessages_CellRightClick attaches the menu only when a message is selected, so
            // even these global deletes require a selection.
            if (chatItem != null) {
                if (MessageBox.Show(Resources.MESSAGE_DELETE_03, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    objChatMessage.DeleteAllReadMessages();
                    RefreshMessages();
                }
            }
        }

        private void MenuItemDeleteAllMessages_Click(object sender, EventArgs e) {
            ChatMessage.ChatItem chatItem = lstMessages.SelectedObject as ChatMessage.ChatItem;

            if (chatItem != null) {
                if (MessageBox.Show(Resources.MESSAGE_DELETE_04, Resources.MESSAGE_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    objChatMessage.DeleteAllMessages();
                    RefreshMessages();
                }
            }
        }

        private void lstMessages_CellRightClick(object sender, CellRightClickEventArgs e) {
            ChatMessage.ChatItem chatItem = lstMessages.SelectedObject as ChatMessage.ChatItem;

            if (chatItem != null) {

                lstMessages.ContextMenuStrip = menuMessage;

            } else {
                lstMessages.ContextMenuStrip = null;
            }
        }

        private void lstMessages_SelectedIndexChanged(object sender, EventArgs e) {
            ChatMessage.ChatItem chatItem = lstMessages.SelectedObject as ChatMessage.ChatItem;

            if (chatItem != null) {
                // Selecting a message marks it READ, which lstMessages_FormatRow then shows in
                // grey.
                chatItem.Status = ChatMessage.STATUS.READ;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            RefreshTabMenu();
        }

        private void lstMessages_DoubleClick(object sender, EventArgs e) {
            ChatMessage.ChatItem chatItem = lstMessages.SelectedObject as ChatMessage.ChatItem;

            if (chatItem != null) {
                ShowMessage(chatItem);
            }
        }
    }
}
