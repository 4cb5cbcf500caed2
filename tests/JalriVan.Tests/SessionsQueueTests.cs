using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace JalriVan.Tests
{
    /// <summary>
    /// The session log and the waiting queue, each shown in an ObjectListView on a form as the main
    /// window shows them.
    /// </summary>
    public class SessionsQueueTests
    {
        static ObjectListView List(Form form, params OLVColumn[] columns)
        {
            ObjectListView list = new ObjectListView();
            list.AllColumns.AddRange(columns);
            list.Columns.AddRange(columns);
            form.Controls.Add(list);
            form.Show();
            return list;
        }

        static string[] Row(ListViewItem item)
        {
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void SessionOpenedAndClosedShowsInTheLogWithItsTimesAndCreditUsed()
        {
            TestDb.Create();
            Stations.Instance.AddStation("pc-07", "udid-7", "pc-07", "00:11:22:33:44:55");
            using (Form form = new Form())
            {
                ObjectListView lstLogs = List(form, new OLVColumn(), new OLVColumn { AspectName = "StartTime", AspectToStringFormat = "{0:HH:mm}" },
                    new OLVColumn { AspectName = "Description" });
                Sessions sessions = Sessions.Instance;
                sessions.SetListLogs(lstLogs);
                lstLogs.SetObjects(sessions.ListOfSessionLog);
                sessions.ClearSessionLog();

                DateTime start = new DateTime(2026, 3, 2, 14, 0, 0);
                Sessions.Session session = sessions.JoinUserLogged(false, 7, "ana", "Ana Lima", start, 10m, 0m, "udid-7", "PC-07", 0, 3m, 1);
                session.EndTime = start.AddMinutes(40);
                session.CreditUsed = 2m;
                sessions.UpdateUserLogged(session);
                sessions.RemoveUserLogged(session);

                // Newest first: the end, then the start, each once.
                Assert.Equal(2, lstLogs.Items.Count);
                Assert.Equal(new[] { "", "14:40", "Sessão de ANA terminada na estação PC-07." }, Row(lstLogs.Items[0]));
                Assert.Equal(new[] { "", "14:00", "Sessão de ANA iniciada na estação PC-07." }, Row(lstLogs.Items[1]));
                Assert.False(sessions.ExistUserLogged());

                Sessions.Session stored = Assert.Single(sessions.GetSessionsLog(start, start, 7, new List<Sessions.Session>()));
                Assert.Equal(start, stored.StartTime);
                Assert.Equal(2m, stored.CreditUsed);
                Assert.Equal("PC-07", stored.Station_Name);
                // The shared Sessions must not keep this form's list once it is gone.
                sessions.SetListLogs(null);
            }
        }

        static DataRow Account(DataTable table, int id, string name, string login)
        {
            return table.Rows.Add(id, name, login);
        }

        [Fact]
        public void QueuedAccountsAreNumberedInOrderAndGoneAfterRemoval()
        {
            TestDb.Create();
            using (Form form = new Form())
            {
                ObjectListView lstQueue = List(form, new OLVColumn(), new OLVColumn { AspectName = "Name" }, new OLVColumn { AspectName = "Login" });
                // As the main window numbers its queue.
                lstQueue.FormatRow += (sender, e) => { e.Item.SubItems[0].Text = ((e.DisplayIndex) + 1).ToString(); };
                QueueAccounts queue = new QueueAccounts();
                queue.Populate(lstQueue);

                DataTable accounts = new DataTable();
                accounts.Columns.Add(StringsPT.DATABASE_ID, typeof(int));
                accounts.Columns.Add(StringsPT.DATABASE_NAME);
                accounts.Columns.Add(StringsPT.ACCOUNTS_COLUMNS_LOGIN);
                queue.Add(Account(accounts, 3, "ana", "ANA"));
                queue.Add(Account(accounts, 5, "bruno", "Bruno"));
                Assert.Equal(new[] { "1", "Ana", "ana" }, Row(lstQueue.Items[0]));
                Assert.Equal(new[] { "2", "Bruno", "bruno" }, Row(lstQueue.Items[1]));

                // As the main window removes the selected account.
                lstQueue.SelectedIndex = 0;
                QueueAccounts.Queue first = (QueueAccounts.Queue)lstQueue.SelectedObject;
                queue.Delete(first.Account_Id);
                lstQueue.RemoveObject(first);
                Assert.Equal(new[] { "1", "Bruno", "bruno" }, Row(Assert.Single(lstQueue.Items.Cast<ListViewItem>())));

                DataSet stored = new SQLite.Helper.SQLiteHelper(Globals.database).GetTable(
                    StringsPT.Queue_SelectAll() + StringsPT.Queue_OrderBy() + StringsPT.Queue_OrderBy_CreatedOn());
                Assert.Equal(new[] { 5 }, stored.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[StringsPT.ACCOUNTS_FIELD_ACCOUNT_ID])));
            }
        }
    }
}
