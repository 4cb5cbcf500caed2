using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using Microsoft.Win32;
using EpLibrary.cs;
using BrightIdeasSoftware;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using AutoUpdaterEasy;
using Constant = JalriVan.Constants;

namespace JalriVan
{
	public partial class frmMain : Form
	{
		#region Call Backs
		private void frmMain_Load(object sender, EventArgs e)
		{
			panelQueue.Visible = false;

			tabControl1.Appearance = TabAppearance.FlatButtons;
			// Flat buttons with a one-pixel item height hide the tab headers; the custom tab
			// buttons switch pages instead.
			tabControl1.ItemSize = new Size(0, 1);
			tabControl1.SizeMode = TabSizeMode.Fixed;
			string version = Functions.AppVersion();
			statuBar.Items[statusBar_Version_ID].Text = "WelveTec - Server :: Version : " + version;

			if (Globals.license == null)
			{
				MessageBox.Show(Constant.LICENSE_NOT_VALID, Constant.LICENSE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				force_exit = true;
				Close();
				return;
			}

			statuBar.Items[statusBar_Company_ID].Text = "Company : " + Functions.FirstCharToUpper(Globals.license.company);
			statuBar.Items[statusBar_ServerID_ID].Text = "Server ID : " + Globals.license.id;

			if (Globals.license.validity > 0)
			{
				if (Globals.license.is_trial)
				{
					if (Globals.license.validity == 1)
					{
						this.Text = String.Format("WelveTec - Server :: Trial Period Ends Tomorrow!");
						if (MessageBox.Show(String.Format("WelveTec Server Trial Period Ends Tomorrow!\nDo you want to register the WelveTec Server?"), Constant.LICENSE_ERROR, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
						{
							OpenRegisterScreen(false, true);
						}
					}
					else if (Globals.license.validity > 0 && Globals.license.validity < 5)
					{
						this.Text = String.Format("WelveTec - Server :: Trial Period Ends in {0} days!", Globals.license.validity);
						if (MessageBox.Show(String.Format("WelveTec Server Trial Period Ends in {0} days!\nDo you want to register the WelveTec Server?", Globals.license.validity), Constant.LICENSE_ERROR, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
						{
							OpenRegisterScreen(false, true);
						}
					}
					else this.Text = String.Format("WelveTec - Server :: Trial Period Ends in {0} days nanana", Globals.license.validity);
				}
				else
				{
					if (Globals.license.validity == 1)
					{
						this.Text = String.Format("WelveTec - Server :: Subscription Expires Tomorrow!");
						MessageBox.Show(String.Format("WelveTec Server Subscription Expires Tomorrow!\nFor more details, please contact the administrator"), Constant.LICENSE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else if (Globals.license.validity > 0 && Globals.license.validity < 5)
					{
						this.Text = String.Format("WelveTec - Server :: Subscription Expires in {0} days", Globals.license.validity);
						MessageBox.Show(String.Format("WelveTec Server Subscription Expires in {0} days!\nFor more details, please contact the administrator", Globals.license.validity), Constant.LICENSE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			else
			{
				// Validity of zero or less means expired. A trial closes the application unless
				// registration succeeds; a subscription keeps running up to five days past expiry,
				// then forces exit.
				if (Globals.license.validity <= 0)
				{
					if (Globals.license.is_trial)
					{
						this.Text = String.Format("WelveTec - Server :: Trial Period Expired!");
						if (MessageBox.Show(String.Format("WelveTec Server Trial Period Expired!\nDo you want to register the WelveTec Server?"), Constant.LICENSE_ERROR, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
						{
							// Registration opened as quitable closes the form itself when the user
							// leaves, so only a return is needed here.
							if (!OpenRegisterScreen(true, true)) return;
						}
						else
						{
							force_exit = true;
							Close();
							return;
						}
					}
					else
					{
						if (Globals.license.validity >= -5)
						{
							MessageBox.Show(String.Format("WelveTec Server Expired!\nYou have to pay the subscription to use the WelveTec Server!"), Constant.LICENSE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						else
						{
							MessageBox.Show(String.Format("WelveTec Server Expired!\nPlease, reinstall and register the WelveTec Server again!"), Constant.LICENSE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							force_exit = true;
							Close();
							return;
						}
					}
				}
			}
			statuBar.Items[statusBar_Company_ID].Text = "Company : " + Functions.FirstCharToUpper(Globals.license.company);
			statuBar.Items[statusBar_ServerID_ID].Text = "Server ID : " + Globals.license.id;

			if (!Functions.isDisableUAC())
			{
				Functions.DisableUAC();
			}

			Task AutoUpdaterTask = new Task(AutoUpdate);
			AutoUpdaterTask.Start();

			WinRegistry objWinRegistry = new WinRegistry();
			objWinRegistry.CreateValue(ERegistryPossibleRoots.HKEY_LOCAL_MACHINE, Constant.PATH_DB_SQLITE, Constant.PATH_DB, 1);

			string path = FolderHelper.GetModuleFileDirectory() + Constant.IMG_FOLDER;
			if (!FolderHelper.IsDirectoryExist(path))
			{
				FolderHelper.CreateFolder(path);
			}

			string path_cache = FolderHelper.GetModuleFileDirectory() + Constant.IMG_FOLDER_CACHE;
			if (!FolderHelper.IsDirectoryExist(path_cache))
			{
				FolderHelper.CreateFolder(path_cache);
			}

			Settings.LoadSettings();

			// Calculate Percent Users
			foreach (ColumnHeader column in lstUsers.Columns)
			{
				// Each column width is stored as a percentage of a 1366-pixel design width.
				// Example: 137 px becomes 10%, later redrawn as 102 px on a 1024-wide window.
				int size = column.Width * 100 / 1366;
				listSizePercent_Users.Add(size);
			}

			// Calculate Percent Machines Status
			foreach (ColumnHeader column in lstStationsStatus.Columns)
			{
				int size = column.Width * 100 / 1366;
				listSizePercent_StationsStatus.Add(size);
			}

			// Calculate Percent PrintQueue
			foreach (ColumnHeader column in lstPrint.Columns)
			{
				int size = column.Width * 100 / 1366;
				listSizePercent_Print.Add(size);
			}

			adjustColumns();

			InitializeLeftStationsList();
			InitializeUsersLogged();
			InitializeLogs();
			InitializePrinterMonitor();
			InitializeMessages();
			InitializeQueueAccounts();

			bool exist_broken_sessions = false;
			// Any restored row, even one whose station is no longer known, marks the startup as
			// having broken sessions and enables the time check and the broken-session timer.
			foreach (DataTable table in objSessions.GetBrokenSessions().Tables)
			{
				foreach (DataRow row in table.Rows)
				{
					exist_broken_sessions = true;
					Stations.Station station = objStations.GetStation(Convert.ToString(row[Constant.PC_UDID]));
					if (station != null)
					{
						// Day of week is shifted by one so Sunday is 1 through Saturday 7, the day
						// index GetHourValue is called with here and in the session timer.
						decimal user_hour_value = Settings.GetHourValue((Int32)DateTime.Now.DayOfWeek + 1, DateTime.Now.Hour, station.Price_group_id);
						Int32 discount = Convert.ToInt32(row[Constant.ACCOUNT_DISCOUNT]);
						if (discount > 0)
						{
							// Discount is a whole percentage; the price is clamped at zero so a
							// discount above 100 never yields a negative rate.
							decimal discount_value = user_hour_value * discount / 100;
							user_hour_value -= discount_value;
							if (user_hour_value < 0) user_hour_value = 0;
						}

						decimal account_credit = 0;
						// Credit and bonus are stored encrypted and decrypted with the global key;
						// a null column means zero.
						if (!row.IsNull(CRYPT.CREDIT)) account_credit = Convert.ToDecimal(EpLibrary.cs.Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(row[CRYPT.CREDIT]), Globals.crypt_key, CryptType.DECRYPT));

						decimal account_bonus = 0;
						if (!row.IsNull(CRYPT.BONUS)) account_bonus = Convert.ToDecimal(EpLibrary.cs.Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(row[CRYPT.BONUS]), Globals.crypt_key, CryptType.DECRYPT));

						bool isTicket = objAccounts.isTicket(Convert.ToInt32(row[Constant.ACCOUNT_ID]));
						Sessions.Session session = objSessions.JoinUserLogged(isTicket,
																   Convert.ToInt32(row[Constant.ACCOUNT_ID]),
																   Convert.ToString(row[Constant.ACCOUNT_USERNAME]),
																   Convert.ToString(row[Constant.ACCOUNT_FIRSTNAME]),
																   Convert.ToDateTime(row[Constant.LOG_START_DATE_TIME]),
																   account_credit,
																   account_bonus,
																   Convert.ToString(row[Constant.PC_UDID]),
																   Convert.ToString(row[Constant.SESSION_STATION_NAME]),
																   discount,
																   user_hour_value,
																   station.Price_group_id,
																   (Accounts.ACCOUNT_TYPE)Convert.ToInt32(row[Constant.LOG_TYPE_ACCOUNT]),
																   Sessions.Session.STATUS.BROKEN);
						if (session != null)
						{
							// The amount already charged before the crash is restored so billing
							// resumes from it rather than from zero.
							session.CreditUsed = Convert.ToDecimal(row[Constant.LOGDETAIL_VALUE]);

							RefreshList(lstUsers, session, true, SortOrder.Ascending);
						}
					}
				}
			}

			current_date = DateTime.Now;
			if (exist_broken_sessions)
			{
				DateTime last_update = Settings.GetLastUpdateDate();
				TimeSpan span = current_date - last_update;

				bool dateError = Settings.ExistDateError();

				// With restored sessions, startup stops if the clock is at least a minute earlier
				// than the last stored update, or if a date error was flagged and more than two
				// minutes passed, since either would bill the wrong time.
				if (span.TotalMinutes <= -1.0 || (dateError && span.TotalMinutes > 2.0))
				{
					MessageBox.Show(Constant.APPLICATION_INCONSISTENT_TIME + last_update.ToString() + Constant.APPLICATION_INCONSISTENT_TIME2, Constant.LICENSE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
					CloseServer();
					return;
				}

				timerBrokenSessions.Enabled = true;
				timerBrokenSessions.Start();
			}
			
			// The date-error flag is cleared only after the check above, so a flag from the
			// previous run can still stop the startup.
			Settings.SetDateError(false);
			timerCheckDate.Enabled = true;
			timerCheckDate.Start();


			// The network server starts only after sessions are restored, so reconnecting stations
			// find their sessions already in the list.
			Thread threadServer = new Thread(serverThread);
			threadServer.Start();
			objNetworkServer.AddOnReceivedMessageCallBack(OnReceivedMessage);
			objNetworkServer.StartServer();

			// Print Timer
			TimerPrint = new System.Windows.Forms.Timer();
			TimerPrint.Interval = 1000;
			TimerPrint.Tick += TimerPrint_Tick;
			TimerPrint.Enabled = false;

			// Message Timer
			TimerMessage = new System.Windows.Forms.Timer();
			TimerMessage.Interval = 1000;
			TimerMessage.Tick += TimerMessage_Tick;
			TimerMessage.Enabled = false;
            // Adding firewall Authorization
            try {
                FirewallHelper.Instance.GrantAuthorization(FolderHelper.GetModuleFileDirectory() + Constant.PATH_LICENCESERVICE, Constant.LICENSE_SERVICE);
            }
            catch{}
		}

		private bool OpenRegisterScreen(bool quitable = true, bool renew_license = false)
		{
			frmFirstConfig objFormFirstConfig = new frmFirstConfig(renew_license ? frmFirstConfig.STEPS.CONFIRM_RENEW_LICENSE : frmFirstConfig.STEPS.WELCOME);
			objFormFirstConfig.ShowDialog(this);
			if (objFormFirstConfig.exit_by_user)
			{
				if (quitable)
				{
					force_exit = true;
					Close();
				}
				return false;
			}
			return true;
		}

		// Depois de mostrar a interface, aplicacao deve perguntar pelo login
		private void frmMain_Shown(object sender, EventArgs e)
		{
			frmLogin objFormLogin = new frmLogin();
			objFormLogin.ShowDialog();
			if (objFormLogin.exit_by_user)
			{
				force_exit = true;
				Close();
			}
			else
			{
				UpdateEmployerAccess();
			}
		}

		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// force_exit skips the close confirmation once and is then reset, so a later close
			// asks again.
			if (force_exit)
			{
				force_exit = false;
			}
			else
			{
				e.Cancel = !Functions.TryCloseApplication();
			}
		}

		private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				objPrinterMonitor.PrintMonitor_RefreshCallback -= PrintMonitor_RefreshCallback;
				objPrinterMonitor.StopMonitor();

                // Stop AutoUpdater Process
                AutoUpdater.Instance.Stop();

				CloseServer();
			}
			catch { }
		}

		private void frmMain_Resize(object sender, EventArgs e)
		{
			adjustColumns();
		}

		private void adjustColumns()
		{
			int width = this.Size.Width;
			// Widths are never computed below 1024 px, so shrinking the window does not squash the
			// columns further.
			if (width < 1024) width = 1024;

			int i = 0;
			foreach (int size in listSizePercent_Users)
			{
				// The first column's stored percentage is skipped and that column is never
				// resized.
				if (i > 0)
				{
					OLVColumn column = lstUsers.AllColumns[i];
					// The avatar column keeps its fixed width.
					if (column.Index != 3) // Avatar Column
					{
						int value = (size * width / 100);
						column.Width = value;
					}
				}
				i = i + 1;
			}

			i = 0;
			foreach (int size in listSizePercent_StationsStatus)
			{
				if (i > 0)
				{
					OLVColumn column = lstStationsStatus.AllColumns[i];
					int value = (size * width / 100);
					column.Width = value;
				}
				i = i + 1;
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void RefreshTabMenu()
		{
			if (tabControl1.SelectedIndex == (int)TABMENU.USERS)
			{
				tabButton1.BackColor = Color.FromArgb(235, 233, 236);
				tabButton2.BackColor = Color.FromArgb(226, 223, 227);
				tabButton3.BackColor = Color.FromArgb(226, 223, 227);
				tabButton4.BackColor = Color.FromArgb(226, 223, 227);
				tabButton5.BackColor = Color.FromArgb(226, 223, 227);
				tabIndicator.Left = tabButton1.Location.X;
			}
			else if (tabControl1.SelectedIndex == (int)TABMENU.MESSAGES)
			{
				MessageAlert(false);
				tabButton2.BackColor = Color.FromArgb(235, 233, 236);
				tabButton1.BackColor = Color.FromArgb(226, 223, 227);
				tabButton3.BackColor = Color.FromArgb(226, 223, 227);
				tabButton4.BackColor = Color.FromArgb(226, 223, 227);
				tabButton5.BackColor = Color.FromArgb(226, 223, 227);
				tabIndicator.Left = tabButton2.Location.X;
				RefreshMessages(false);
			}
			else if (tabControl1.SelectedIndex == (int)TABMENU.PRINTER) // PRINT
			{
				PrintAlert(false);
				tabButton3.BackColor = Color.FromArgb(235, 233, 236);
				tabButton2.BackColor = Color.FromArgb(226, 223, 227);
				tabButton1.BackColor = Color.FromArgb(226, 223, 227);
				tabButton4.BackColor = Color.FromArgb(226, 223, 227);
				tabButton5.BackColor = Color.FromArgb(226, 223, 227);
				tabIndicator.Left = tabButton3.Location.X;

				try
				{
					foreach (PrinterMonitor.PrintJobDetails job in objPrinterMonitor.ListOfJobs)
					{
						if (job.JobStatus == PrinterMonitor.PrintJobDetails.JOB_TYPE.PAUSED || job.JobStatus == PrinterMonitor.PrintJobDetails.JOB_TYPE.SPOOL)
						{
							string old_name = job.StationName;
							string new_name = objStations.GetStationNameByOriginalName(old_name);
							if (old_name != new_name)
							{
								job.StationName = new_name;
								lstPrint.RefreshObject(job);
							}
						}
					}
				}
				catch { }
			}
			else if (tabControl1.SelectedIndex == (int)TABMENU.LOGS)
			{
				tabButton5.BackColor = Color.FromArgb(235, 233, 236);
				tabButton2.BackColor = Color.FromArgb(226, 223, 227);
				tabButton3.BackColor = Color.FromArgb(226, 223, 227);
				tabButton4.BackColor = Color.FromArgb(226, 223, 227);
				tabButton1.BackColor = Color.FromArgb(226, 223, 227);
				tabIndicator.Left = tabButton5.Location.X;
			}
			else if (tabControl1.SelectedIndex == (int)TABMENU.CONNECTIONS)
			{
				tabButton4.BackColor = Color.FromArgb(235, 233, 236);
				tabButton2.BackColor = Color.FromArgb(226, 223, 227);
				tabButton3.BackColor = Color.FromArgb(226, 223, 227);
				tabButton1.BackColor = Color.FromArgb(226, 223, 227);
				tabButton5.BackColor = Color.FromArgb(226, 223, 227);
				tabIndicator.Left = tabButton4.Location.X;
			}
		}

		private void tabButton1_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedIndex = (int)TABMENU.USERS;
		}

		private void tabButton2_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedIndex = (int)TABMENU.MESSAGES;
		}

		private void tabButton3_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedIndex = (int)TABMENU.PRINTER;
		}

		private void tabButton4_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedIndex = (int)TABMENU.CONNECTIONS;
		}

		private void tabButton5_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedIndex = (int)TABMENU.LOGS;
		}

		private void closeButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void minimizeButton_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		private void btnAddEstation_Click(object sender, EventArgs e)
		{

		}

		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{

		}

		private void toolStripSeparator1_Click(object sender, EventArgs e)
		{

		}

		private void lstStations_CellRightClick(object sender, BrightIdeasSoftware.CellRightClickEventArgs e)
		{
			Stations.Station station = (Stations.Station)lstStations.SelectedObject;
			if (station != null)
			{
				bool has_access_delete_station = Globals.current_employer.HasAccess(Employers.Access.OPTIONS.DELETE_EDIT_STATION);
				bool has_access_restrict_station = Globals.current_employer.HasAccess(Employers.Access.OPTIONS.RESTRICT_STATION);

				if (station.Status == Stations.Station.STATION_STATUS.OFFLINE)
				{
					lstStations.ContextMenuStrip = has_access_delete_station ? menuStations : null;

					menuStations.Items[remoteControlActionMenu_ID].Enabled = false;
					menuStations.Items[loginStationActionMenu_ID].Enabled = false;
					menuStations.Items[logoutStationActionMenu_ID].Enabled = false;
					menuStations.Items[restrictStationActionMenu_ID].Enabled = false;
					menuStations.Items[powerOffStationActionMenu_ID].Enabled = false;
					menuStations.Items[restartStationActionMenu_ID].Enabled = false;
					menuStations.Items[monitorOffStationActionMenu_ID].Enabled = false;
					menuStations.Items[openUrlStationActionMenu_ID].Enabled = false;
					menuStations.Items[volumeControlStationActionMenu_ID].Enabled = false;

					menuStations.Items[wakeUpOnLanActionMenu_ID].Enabled = true;
					menuStations.Items[removeStationActionMenu_ID].Enabled = has_access_delete_station;
					menuStations.Items[renameStationActionMenu_ID].Enabled = has_access_delete_station;
				}
				else
				{
					lstStations.ContextMenuStrip = menuStations;

					if (station.Status == Stations.Station.STATION_STATUS.ONLINE)
					{
						menuStations.Items[loginStationActionMenu_ID].Enabled = true;
					}
					else
					{
						menuStations.Items[loginStationActionMenu_ID].Enabled = false;
					}

					// Log out and open URL are enabled only for states above ONLINE.
					if (station.Status > Stations.Station.STATION_STATUS.ONLINE)
					{
						menuStations.Items[logoutStationActionMenu_ID].Enabled = true;
						menuStations.Items[openUrlStationActionMenu_ID].Enabled = true;
					}
					else
					{
						menuStations.Items[logoutStationActionMenu_ID].Enabled = false;
						menuStations.Items[openUrlStationActionMenu_ID].Enabled = false;
					}

					menuStations.Items[remoteControlActionMenu_ID].Enabled = true;
					menuStations.Items[wakeUpOnLanActionMenu_ID].Enabled = false;

					menuStations.Items[restrictStationActionMenu_ID].Enabled = has_access_restrict_station;
					menuStations.Items[powerOffStationActionMenu_ID].Enabled = true;
					menuStations.Items[restartStationActionMenu_ID].Enabled = true;
					menuStations.Items[monitorOffStationActionMenu_ID].Enabled = true;
					menuStations.Items[volumeControlStationActionMenu_ID].Enabled = true;

					menuStations.Items[removeStationActionMenu_ID].Enabled = false;
					menuStations.Items[renameStationActionMenu_ID].Enabled = has_access_delete_station;
				}
			}
		}

		private void menuStations_Closed(object sender, ToolStripDropDownClosedEventArgs e)
		{
			lstStations.ContextMenuStrip = null;
		}


		private void removeStationActionMenu_Click(object sender, EventArgs e)
		{
			Stations.Station station = (Stations.Station)lstStations.SelectedObject;

			if (station != null)
			{
				if (station.Status == Stations.Station.STATION_STATUS.OFFLINE)
				{
					if (MessageBox.Show("Are you sure you want remove" + " " + station.Name.ToUpper() + "?", "Registered Stations", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// Status is checked again after the dialog because the station may have
						// come online while the question was open.
						if (station.Status == Stations.Station.STATION_STATUS.OFFLINE)
						{
							// Atualizando a lista de stations - Informa a base de dados que a station não tem acesso ao aplicativo
							objStations.RemoveStation(station);

							// Remover da interface
							lstStations.RemoveObject(station);
							lstStationsStatus.RemoveObject(station);
						}
					}
				}
			}
		}

		private void renameStationActionMenu_Click(object sender, EventArgs e)
		{
			lstStations.EditModel(lstStations.SelectedObject);
		}

		private void lstStations_CellEditFinishing(object sender, BrightIdeasSoftware.CellEditEventArgs e)
		{
			if (e.Column.AspectName == Constant.PC_NAME)
			{
				// Names longer than 50 characters are rejected; accepted names are saved and shown
				// in upper case.
				if (e.NewValue.ToString().Length > 50)
				{
					MessageBox.Show(Constant.PC_NAME_TOO_LONG, Constant.LICENSE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					e.Cancel = true;
				}
				else
				{
					Stations.Station station = (Stations.Station)lstStations.SelectedObject;
					if (station != null)
					{
						objStations.EditStation(station.Udid, e.NewValue.ToString());

						e.NewValue = e.NewValue.ToString().ToUpper();
					}
				}
			}
		}

		private void lstStations_CellEditFinished(object sender, BrightIdeasSoftware.CellEditEventArgs e)
		{
			Stations.Station station = (Stations.Station)lstStations.SelectedObject;
			if (station != null)
			{
				// Ordenando o painel para atualizar as informações na tela
				lstStations.RefreshObject(station);
				lstStationsStatus.RefreshObject(station);

				// Informar o Client sobre o novo nome
				objNetworkServer.SendMessage(station.Socket, COMMAND.EDIT_COMPUTER_NAME, station.Name);
			}

			// Both lists are re-sorted so a renamed station moves to its place.
			lstStations.Sort(lstStations.AllColumns[1], SortOrder.Ascending);
			lstStationsStatus.Sort(lstStationsStatus.AllColumns[6], SortOrder.Descending);
		}

		 private void lstStations_CellEditStarting(object sender, CellEditEventArgs e)
		{
		}

		private void addAccountButton_Click(object sender, EventArgs e)
		{
			frmAccounts formAccounts = new frmAccounts(-1);
			formAccounts.ShowDialog(this);
		}

		private void timerCheckStations_Tick(object sender, EventArgs e)
		{
			// Broadcast Ping
			objNetworkServer.Broadcast(COMMAND.PING, "");
		}

		private void settingsButton_Click(object sender, EventArgs e)
		{
			frmSettings frmSettings = new frmSettings();
			frmSettings.ShowDialog();

			// set new values PriceGroupStation
			if (frmSettings.PriceGroupStationsChanged)
				objStations.UpdatePriceGroupStationsFromDataBase();

			if (frmSettings.BannersChanged)
			{
				foreach (Stations.Station station in lstStations.Objects)
				{
					// Only stations at least online get the new banners; offline ones have no
					// socket to send to.
					if (station.Status >= Stations.Station.STATION_STATUS.ONLINE)
					{
						PrepareSyncBanner(station.Socket);
					}
				}
			}
		}
		#endregion Call Backs

		private void addCreditButton_Click(object sender, EventArgs e)
		{
			// Abre Tela de Creditos ( Sem account padrão )
			frmAddCredit frmAddAccountCredit = new frmAddCredit(null);
			frmAddAccountCredit.ShowDialog();
		}

		private void timerSessions_Tick(object sender, EventArgs e)
		{
			try
			{
			// The whole loop sits in an empty catch, so an exception on one session silently skips
			// billing for the remaining sessions until the next tick.
			foreach (Sessions.Session session in objSessions.ListOfUserLogged)
			{
				if (session.Status == Sessions.Session.STATUS.CONNECTED)
				{
					DateTime now = DateTime.Now;
					TimeSpan span = now - session.UpdateTime;

					// Only whole minutes are charged; until a full minute passes since UpdateTime,
					// nothing is billed or written.
					Int32 min_elapsed = (Int32)Math.Floor(span.TotalMinutes);

					if (min_elapsed > 0)
					{
						if (session.Account_Type == Accounts.ACCOUNT_TYPE.FREE)
						{
							session.EndTime = DateTime.Now;
							session.CreditUsed = 0;
							session.UpdateTime = session.EndTime;

							objSessions.UpdateUserLogged(session);
						}
						else if (session.Account_Type == Accounts.ACCOUNT_TYPE.NORMAL
							  || session.Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY)
						{
							decimal user_hour_value = Settings.GetHourValue((Int32)DateTime.Now.DayOfWeek + 1, DateTime.Now.Hour, session.Price_group_id);

							if (session.Discount > 0)
							{
								decimal discount_value = user_hour_value * session.Discount / 100;
								user_hour_value -= discount_value;
								if (user_hour_value < 0) user_hour_value = 0;
							}

							// Price per minute from the hourly price. Example: 3.00/hour with a
							// 20% discount gives 2.40/hour, 0.04 per minute, and 3 minutes cost
							// 0.12.
							decimal minute_value = user_hour_value / 60;
							decimal min_value = min_elapsed * minute_value;
							
							min_value = Math.Round(min_value, 2, MidpointRounding.ToEven);
							// If the rounded charge is zero (free price group or 100% discount),
							// UpdateTime is not advanced, so the elapsed minutes keep growing and
							// are charged together once the price becomes positive.
							if (min_value > 0)
							{
								// The fractional minute left over is carried forward by moving
								// EndTime and UpdateTime back by it, so the next tick counts it.
								// Example: 2.7 minutes elapsed charges 2 and sets UpdateTime 0.7
								// minutes before now.
								double offset = span.TotalMinutes - min_elapsed;

								now = now.AddMinutes(offset * -1);
								session.EndTime = now;

								if (session.Account_Type == Accounts.ACCOUNT_TYPE.NORMAL)
								{
									// Prepay charge is recomputed from the session start, not
									// added per tick, so rounding errors never accumulate.
									// Example: start 10:00, now 10:37 at 3.00/hour gives 37 × 0.05
									// = 1.85.
									TimeSpan prepay_total = now - session.StartTime;
									decimal prepay_min_value = Convert.ToInt32(Math.Floor(prepay_total.TotalMinutes)) * minute_value;
									prepay_min_value = Math.Round(prepay_min_value, 2, MidpointRounding.ToEven);

									session.CreditUsed = prepay_min_value;
								}
								else
								{
									session.CreditUsed += min_value;
								}
								session.UpdateTime = now;

								objSessions.UpdateUserLogged(session);

								// A price change (hour, weekday, discount) is stored on the
								// session and pushed to its station, which only happens on a tick
								// that actually charged something.
								if (user_hour_value != session.Hour_value)
								{
									// se o preco dos session foram alterados, atualizar nas stations
									session.Hour_value = user_hour_value;
									Stations.Station station = objStations.GetStation(session.Station_Udid);
									if (station != null)
									{
										objNetworkServer.SendMessage(station.Socket, COMMAND.NEW_HOUR_VALUE, user_hour_value.ToString());
									}
								}
							}
						}
					}
				}
			}
			}
			catch {}
		}

		private void timerBrokenSessions_Tick(object sender, EventArgs e)
		{
			// The timer is one-shot: it is stopped first so the broken sessions are closed only
			// once.
			timerBrokenSessions.Stop();
			timerBrokenSessions.Enabled = false;

			// A copy of the list is iterated because closing a session removes it from
			// ListOfUserLogged.
			foreach (Sessions.Session session in objSessions.ListOfUserLogged.ToList())
			{
				if (session.Status == Sessions.Session.STATUS.BROKEN)
				{
					CloseBrokenSession(session);
				}
			}
		}

		private void CloseSession(Sessions.Session session, bool addlog = true)
		{
			if (session.Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY)
			{

				if (session.Status == Sessions.Session.STATUS.CONNECTED)
				{
					DateTime now = DateTime.Now;
					TimeSpan span = now - session.UpdateTime;
					decimal minute_value = session.Hour_value / 60;
					
					// Whole minutes since the last tick are added at the session's current hourly
					// price before closing.
					decimal min_value = (session.CreditUsed + Convert.ToDecimal(Math.Floor(span.TotalMinutes)) * minute_value);
					session.CreditUsed = Math.Round(min_value, 2, MidpointRounding.ToEven);
					session.UpdateTime = now;
				}

				// A postpaid session with nothing owed is removed outright; one with a debt stays
				// listed as disconnected until paid.
				if (session.CreditUsed > 0)
				{
					objSessions.UpdateUserLogged(session);

					session.Status = Sessions.Session.STATUS.DISCONNECTED;
					RefreshList(lstUsers, session, false, SortOrder.Ascending);
					objSessions.FinishSessionLog(session, addlog);
				}
				else
				{
					RemoveList(lstUsers, session);

					objSessions.RemoveUserLogged(session, addlog);
				}
			}
			else
			{
				DateTime now = DateTime.Now;
				TimeSpan span = now - session.UpdateTime;

				decimal minute_value = session.Hour_value / 60;
				decimal min_value = (session.CreditUsed + Convert.ToDecimal(Math.Floor(span.TotalMinutes)) * minute_value);
				min_value = Math.Round(min_value, 2, MidpointRounding.ToEven);

				session.CreditUsed = min_value;

				TimeSpan spanTotal = now - session.StartTime;
				// The final charge is recomputed from the session start, overwriting the
				// incremental value set just above.
				decimal minValueTotal = (Convert.ToInt32(Math.Floor(spanTotal.TotalMinutes)) * minute_value);
				minValueTotal = Math.Round(minValueTotal, 2, MidpointRounding.ToEven);
				session.CreditUsed = minValueTotal;


				if (session.Account_Type != Accounts.ACCOUNT_TYPE.ADMIN)
				{
					decimal total_credit = (session.Credit + session.Bonus);

					// The charge is capped at the credit plus bonus when the session ran at least
					// as many minutes as that balance buys. Example: 2.00 balance at 0.05 per
					// minute buys 40 minutes; a 45-minute session is charged 2.00, not 2.25.
					if (minute_value > 0 && Convert.ToDouble(total_credit / minute_value) - spanTotal.TotalMinutes <= 0)
					{
						minValueTotal = total_credit;
						session.CreditUsed = minValueTotal;
					}
				}

				if (minValueTotal > 0)
				{
					objAccounts.DecreaseAccountCredit(session.Account_Id, session.Credit, session.Bonus, minValueTotal);
				}

				RemoveList(lstUsers, session);

				objSessions.RemoveUserLogged(session, addlog);
			}
		}

		private void CloseBrokenSession(Sessions.Session session)
		{
			// A postpaid broken session with something owed stays listed as disconnected so it can
			// still be paid; anything else is debited from credit and removed.
			if (session.Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY && session.CreditUsed > 0)
			{
				session.Status = Sessions.Session.STATUS.DISCONNECTED;
				lstUsers.EnableObject(session);
				lstUsers.RefreshObject(session);
				objSessions.FinishSessionLog(session, false);
			}
			else
			{
				if (session.CreditUsed > 0)
				{
					objAccounts.DecreaseAccountCredit(session.Account_Id, session.Credit, session.Bonus, session.CreditUsed);
				}

				RemoveList(lstUsers, session);

				objSessions.RemoveUserLogged(session, false);
			}
		}
	}
}
