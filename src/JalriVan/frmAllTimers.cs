using System;
using System.Linq;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Time used, credit used and time left of every logged-in session, refreshed each second
    /// while open.
    /// </summary>
    public partial class frmAllTimers : Form
    {
        private Sessions objSessions = Sessions.Instance;

        public frmAllTimers()
        {
            InitializeComponent();
            RefreshTimers();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            RefreshTimers();
        }

        /// <summary>
        /// Credit used counts the whole minutes since the last billing at the session's hour
        /// value, as the billing timer does; time left is the prepaid credit and bonus at that
        /// value less the time used, as the session's tooltip shows it.
        /// </summary>
        private void RefreshTimers()
        {
            lstTimers.BeginUpdate();
            lstTimers.Items.Clear();
            foreach (Sessions.Session session in objSessions.ListOfUserLogged.ToList())
            {
                if (session.Status != Sessions.Session.STATUS.CONNECTED)
                    continue;
                TimeSpan elapsed = DateTime.Now - session.StartTime;
                decimal minute_value = session.Hour_value / 60;
                decimal credit_used = session.CreditUsed + Convert.ToDecimal(Math.Floor((DateTime.Now - session.UpdateTime).TotalMinutes)) * minute_value;
                string time_left = StringsPT.EMPTY;
                if (session.Account_Type == Accounts.ACCOUNT_TYPE.NORMAL && minute_value > 0)
                {
                    TimeSpan left = TimeSpan.FromMinutes(Convert.ToDouble((session.Credit + session.Bonus) / minute_value) - elapsed.TotalMinutes);
                    time_left = (left > TimeSpan.Zero ? left : TimeSpan.Zero).ToString(StringsPT.SESSION_FORMAT_TIME);
                }

                ListViewItem item = new ListViewItem(session.Station_Name);
                item.SubItems.Add(session.Account_Login);
                item.SubItems.Add(elapsed.ToString(StringsPT.SESSION_FORMAT_TIME));
                item.SubItems.Add(String.Format(StringsPT.SESSION_END_CREDIT, Math.Round(credit_used, 2, MidpointRounding.ToEven)));
                item.SubItems.Add(time_left);
                lstTimers.Items.Add(item);
            }
            lstTimers.EndUpdate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
