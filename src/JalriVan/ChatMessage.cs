/*
 * Keeps an in-memory, process-wide list of chat conversations, each a ChatItem with an ordered
 * list of Message entries and a read or unread status. The single instance is created lazily
 * through Instance. NewMessage, DeleteMessage and the bulk deletes all change the same ListOfChat,
 * and SelectChatMessage finds a conversation by login and station id. Each ChatItem starts with
 * one message from its constructor, and every AddMessage call resets its Status from whether that
 * message came from the local side. Both TimeAgo properties turn an elapsed time into text by
 * looking it up in the shared offsets table.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalriVan
{
    public class ChatMessage
    {
        /// <summary>
        /// Thresholds are in minutes, and SortedList keeps them in ascending key order. TimeAgo
        /// takes the first entry whose key exceeds the elapsed minutes and calls its formatter. For
        /// 30 minutes the 0.75 and 1.5 keys fail and 45 matches, so 30 is formatted with
        /// ua.vp.tb(). For 3 days (4320 minutes) the 43200 key matches and TotalDays 3 is
        /// formatted. The double.MaxValue key lets First find a match for any TimeSpan.
        /// </summary>
        public static readonly SortedList<double, Func<TimeSpan, string>> offsets = new SortedList<double, Func<TimeSpan, string>>
        {
            { 0.75D, _ => ua.vp.ta() },
            { 1.5D, _ => ua.vp.tB() },
            { 45D, x => string.Format(ua.vp.tb(), x.TotalMinutes) },
            { 90D, _ => ua.vp.tC() },
            { 1440D, x => string.Format(ua.vp.tc(), x.TotalHours) },
            { 2880D, _ => ua.vp.tD() },
            { 43200D, x => string.Format(ua.vp.td(), x.TotalDays) },
            { 86400D, _ => ua.vp.tE() },
            { 525600D, x => string.Format(ua.vp.te(), x.TotalDays / 30D) },
            { 1051200D, _ => ua.vp.tF() },
            { double.MaxValue, x => string.Format(ua.vp.tf(), x.TotalDays / 365D) }
        };

        public List<ChatItem> ListOfChat = new List<ChatItem>();

        public static ChatMessage Instance { get { return lazy.Value; } }
        /// <summary>
        /// With isThreadSafe true, Lazy runs the factory once even when several threads read
        /// Instance first. The private constructor leaves Instance as the only way to get an
        /// object.
        /// </summary>
        private static readonly Lazy<ChatMessage> lazy = new Lazy<ChatMessage>(() => new ChatMessage(), true);
        private ChatMessage() { }

        /// <summary>
        /// Adds ten sample conversations dated 1 to 10 minutes back, each with 20 extra messages.
        /// It appends to whatever ListOfChat already holds rather than replacing it.
        /// </summary>
        public void PopulateTest()
        {
            for (int c = 1; c <= 10; c++)
            {
                ChatItem chat_item = new ChatItem(DateTime.Now.AddMinutes(c * -1), ua.vp.Be() + c, ua.vp.H(), ua.vp.BF(), ua.vp.Bf() + c);
                // The parity of the current list size picks the login, so on an empty list the
                // first, third and later odd-numbered items get ua.vp.BG(). The Status set here is
                // reset by each AddMessage call below.
                if (ListOfChat.Count() % 2 == 0)
                {
                    chat_item.Status = STATUS.UNREAD;
                    chat_item.Login = ua.vp.BG();
                }
                else
                {
                    chat_item.Status = STATUS.READ;
                    chat_item.Login = ua.vp.Bg();
                }

                // Message times run from one minute ago to 18 minutes ahead, and even i marks a
                // message as isme, so i = 20 ends the loop with Read().
                for (int i = 1; i <= 20; i++)
                    chat_item.AddMessage(DateTime.Now.AddMinutes(i - 2), i % 2 == 0 ? ua.vp.Bg() : ua.vp.BG(), ua.vp.BH(), i % 2 == 0);

                ListOfChat.Add(chat_item);
            }
        }

        public ChatItem NewMessage(DateTime date, string station_name, string station_udid, string login, string message, bool isme = false)
        {
            ChatItem chat_item = new ChatItem(date, station_name, station_udid, login, message, isme);
            ListOfChat.Add(chat_item);
            return chat_item;
        }

        /// <summary>
        /// List.Remove removes the first matching element and returns false when the item is
        /// absent, so deleting an unknown item changes nothing.
        /// </summary>
        public void DeleteMessage(ChatItem item)
        {
            try
            {
                ListOfChat.Remove(item);
            }
            catch
            {

            }
        }

        public void DeleteAllUserMessages(string login)
        {
            try
            {
                // Enumerating a ToList copy lets Remove change ListOfChat without invalidating the
                // loop's enumerator.
                foreach (ChatItem chat_item in ListOfChat.ToList())
                {
                    if (chat_item.Login == login)
                        ListOfChat.Remove(chat_item);
                }
            }
            catch
            {

            }
        }

        public void DeleteAllReadMessages()
        {
            try
            {
                // This uses the same snapshot loop as DeleteAllUserMessages: only READ items are
                // removed and UNREAD ones stay.
                foreach (ChatItem chat_item in ListOfChat.ToList())
                {
                    if (chat_item.Status == STATUS.READ)
                        ListOfChat.Remove(chat_item);
                }
            }
            catch
            {

            }
        }

        public void DeleteAllMessages()
        {
            ListOfChat.Clear();
        }
        
        /// <summary>
        /// Returns the first conversation that matches both login and station id, or null when none
        /// match. The string comparisons are ordinal and case-sensitive.
        /// </summary>
        public ChatItem SelectChatMessage(string login, string station_udid)
        {
            ChatItem chat_item_select = null;
            try
            {
                foreach (ChatItem chat_item in ListOfChat.ToList())
                {
                    if (chat_item.Login == login && chat_item.StationUdid == station_udid)
                    {
                        chat_item_select = chat_item;
                        break;
                    }
                }
            }
            catch
            {
               
            }
            return chat_item_select;
        }

        public enum STATUS
        {
            UNREAD,
            READ
        }

        public class ChatItem
        {
            /// <summary>
            /// Last() throws InvalidOperationException on an empty Messages list. The constructor
            /// always adds one message, but the public setter can replace the list. The value is
            /// the date of the last appended message, not the latest date in the list.
            /// </summary>
            public DateTime LastDate { get { return Messages.Last().Date; } }
            public string TimeAgo
            {
                get
                {
                    var span = DateTime.Now - LastDate;
                    // Abs makes future dates, such as those PopulateTest creates, format the same
                    // way as past ones.
                    span = new TimeSpan(Math.Abs(span.Ticks));
                    return offsets.First(n => span.TotalMinutes < n.Key).Value(span);
                }
            }
            public string StationName { get; set; }
            public string StationUdid { get; set; }
            public string Login { get; set; }
            public string AccountName { get; set; }
            public string LastMessage { get { return Messages.Last().Text; } }
            public STATUS Status { get; set; }
            public string StatusString
            {
                get
                {
                    if (Status == STATUS.READ)
                        return ua.vp.tA();
                    else
                        return ua.vp.Tz();
                }
            }
            public List<Message> Messages { get; set; }
            
            public class Message
            {
                public DateTime Date { get; set; }
                public string User { get; set; }
                public string Text { get; set; }
                public bool isMe { get; set; }
                public string TimeAgo
                {
                    get
                    {
                        var span = DateTime.Now - Date;
                        span = new TimeSpan(Math.Abs(span.Ticks));
                        return offsets.First(n => span.TotalMinutes < n.Key).Value(span);
                    }
                }
                public Message(DateTime date, string user, string text, bool isme)
                {
                    Date = date;
                    User = user;
                    Text = text;
                    isMe = isme;
                }
            }

            public ChatItem(DateTime date, string station_name, string station_udid, string login, string message, bool isme = false)
            {
                StationName = station_name;
                StationUdid = station_udid;
                Login = login;
                Messages = new List<Message>();
                Status = STATUS.UNREAD;
                // Adding the first message here also sets Status from isme, overriding the UNREAD
                // set just before.
                AddMessage(date, login, message, isme);
            }

            /// <summary>
            /// A message from the local side (isme true) marks the conversation read, and any other
            /// message marks it unread again.
            /// </summary>
            public void AddMessage(DateTime date, string login, string message, bool isme = false)
            {
                Messages.Add(new Message(date, login, message, isme));
                if(isme)
                    Read();
                else
                    UnRead();
            }

            public void Read()
            {
                Status = STATUS.READ;
            }

            public void UnRead()
            {
                Status = STATUS.UNREAD;
            }
        }
    }
}
