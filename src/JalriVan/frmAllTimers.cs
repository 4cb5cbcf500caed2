using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Time used, credit used and time left of every logged-in session, refreshed every second
    /// while the window is open.
    /// </summary>
    public partial class frmAllTimers : Form
    {
        private Sessions objSessions = Sessions.Instance;
        private List<TimerItem> ListOfTimers = new List<TimerItem>();

        public class TimerItem
        {
            public string Station { get; set; }
            public string Login { get; set; }
            public string TimeUsed { get; set; }
            public decimal CreditUsed { get; set; }
            public string TimeLeft { get; set; }
        }

        public frmAllTimers()
        {
            InitializeComponent();
        }

        private void frmAllTimers_Load(object sender, EventArgs e)
        {
            PopulateTimers();
            timerRefresh.Start();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            PopulateTimers();
        }

        /// <summary>
        /// Time left is counted as in the users list's tooltip: only a prepaid (NORMAL) account has
        /// one, its credit and bonus at the session's hour value less the time used.
        /// </summary>
        private void PopulateTimers()
        {
            DateTime now = DateTime.Now;
            ListOfTimers.Clear();
            foreach (Sessions.Session session in objSessions.ListOfUserLogged)
            {
                if (session.Status != Sessions.Session.STATUS.CONNECTED)
                    continue;
                TimeSpan elapsed = now - session.StartTime;
                string time_left = "";
                if (session.Account_Type == Accounts.ACCOUNT_TYPE.NORMAL && session.Hour_value > 0)
                {
                    TimeSpan remaining = TimeSpan.FromMinutes(Convert.ToDouble((session.Credit + session.Bonus) / (session.Hour_value / 60)) - elapsed.TotalMinutes);
                    time_left = (remaining > TimeSpan.Zero ? remaining : TimeSpan.Zero).ToString(@"hh\:mm\:ss");
                }
                ListOfTimers.Add(new TimerItem
                {
                    Station = session.Station_Name,
                    Login = session.Account_Login,
                    TimeUsed = elapsed.ToString(@"hh\:mm\:ss"),
                    CreditUsed = session.CreditUsed,
                    TimeLeft = time_left
                });
            }
            lstTimers.SetObjects(ListOfTimers);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
