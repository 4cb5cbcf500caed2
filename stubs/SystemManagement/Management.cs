// Stand-in for the framework's System.Management (WMI), which Mono leaves unimplemented: the types
// and members the print monitor calls, answering "SELECT * FROM Win32_PrintJob [WHERE Prop=value]"
// and the __Instance{Creation,Modification,Deletion}Event watchers on Win32_PrintJob from the spool
// folder (see Spooler).
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// WMI's namespace path; the spool folder is the only namespace here.
    /// </summary>
    public class ManagementPath
    {
        public static ManagementPath DefaultPath { get { return new ManagementPath(); } }
    }

    public class ManagementScope
    {
        /// <summary>
        /// The path is ignored in this stub, unlike System.Management, where it picks the WMI
        /// namespace to connect to.
        /// </summary>
        public ManagementScope(ManagementPath path) { }

        /// <summary>
        /// Connecting opens the spool folder, made when missing.
        /// </summary>
        public void Connect()
        {
            Directory.CreateDirectory(Spooler.Folder);
        }
    }

    public class ManagementQuery
    {
        public string QueryString { get; set; }

        public ManagementQuery(string query) { QueryString = query; }
    }

    public class ObjectQuery : ManagementQuery
    {
        public ObjectQuery(string query) : base(query) { }
    }

    public class WqlEventQuery : ManagementQuery
    {
        public WqlEventQuery(string query) : base(query) { }
    }

    public class PropertyData
    {
        public object Value { get; private set; }

        internal PropertyData(object value) { Value = value; }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, object> values;

        internal PropertyDataCollection(Dictionary<string, object> values) { this.values = values; }

        public PropertyData this[string propertyName]
        {
            get
            {
                if (!values.ContainsKey(propertyName)) throw new ManagementException("Not found: " + propertyName);
                return new PropertyData(values[propertyName]);
            }
        }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementBaseObject
    {
        public PropertyDataCollection Properties { get; private set; }

        internal ManagementBaseObject(Dictionary<string, object> values) { Properties = new PropertyDataCollection(values); }

        public object this[string propertyName] { get { return Properties[propertyName].Value; } }
    }

    /// <summary>
    /// A Win32_PrintJob: one job file of the spool folder.
    /// </summary>
    public class ManagementObject : ManagementBaseObject
    {
        private readonly string file;

        internal string Text { get; private set; }

        internal ManagementObject(string file, string text, int id, DateTime submitted) : base(Spooler.Properties(text, id, submitted))
        {
            this.file = file;
            Text = text;
        }

        /// <summary>
        /// Win32_PrintJob's Pause and Resume: set or clear the job's paused bit. Returns 0, done.
        /// </summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            if (methodName != "Pause" && methodName != "Resume") throw new ManagementException("Method not found: " + methodName);
            Spooler.SetPaused(file, methodName == "Pause");
            // This stub always returns 0 and ignores args, unlike WMI, which returns the method's
            // own status code.
            return 0u;
        }

        /// <summary>
        /// Cancels the job: its file leaves the spool folder.
        /// </summary>
        public void Delete()
        {
            File.Delete(file);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items) { this.items = items; }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ManagementObjectSearcher
    {
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(string queryString) : this(new ManagementScope(ManagementPath.DefaultPath), new ObjectQuery(queryString)) { }

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query) { this.query = query; }

        public ManagementObjectCollection Get()
        {
            // Only "select * from Win32_PrintJob" with at most one equality test is accepted in
            // this stub, unlike System.Management, which passes any WQL query to WMI.
            Match m = Regex.Match(query.QueryString, @"^\s*select\s+\*\s+from\s+(\w+)(?:\s+where\s+(\w+)\s*=\s*'?([^']*?)'?)?\s*$", RegexOptions.IgnoreCase);
            if (!m.Success || !m.Groups[1].Value.Equals("Win32_PrintJob", StringComparison.OrdinalIgnoreCase))
                throw new ManagementException("Invalid query: " + query.QueryString);
            List<ManagementObject> jobs = Spooler.ReadJobs().OrderBy(j => j.Key).Select(j => j.Value).ToList();
            if (m.Groups[2].Success)
                jobs = jobs.Where(j => string.Equals(Convert.ToString(j[m.Groups[2].Value], CultureInfo.InvariantCulture), m.Groups[3].Value, StringComparison.OrdinalIgnoreCase)).ToList();
            return new ManagementObjectCollection(jobs);
        }
    }

    public class EventArrivedEventArgs : EventArgs
    {
        public ManagementBaseObject NewEvent { get; private set; }

        internal EventArrivedEventArgs(ManagementBaseObject newEvent) { NewEvent = newEvent; }
    }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    /// <summary>
    /// Watches "SELECT * FROM __Instance{Creation|Modification|Deletion}Event WITHIN n WHERE
    /// TargetInstance ISA 'Win32_PrintJob'" on the spool folder.
    /// </summary>
    public class ManagementEventWatcher
    {
        private readonly string eventClass;

        internal double Within { get; private set; }

        public event EventArrivedEventHandler EventArrived;

        public ManagementEventWatcher(ManagementScope scope, WqlEventQuery query)
        {
            Match m = Regex.Match(query.QueryString, @"from\s+(__Instance(?:Creation|Modification|Deletion)Event)(?:\s+within\s+([\d.]+))?\s+where\s+TargetInstance\s+ISA\s+'Win32_PrintJob'\s*$", RegexOptions.IgnoreCase);
            if (!m.Success) throw new ManagementException("Invalid query: " + query.QueryString);
            eventClass = m.Groups[1].Value;
            Within = m.Groups[2].Success ? double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) : 1;
        }

        public void Start() { Spooler.Watch(this); }

        public void Stop() { Spooler.Unwatch(this); }

        internal void Raise(string eventClass, ManagementObject job)
        {
            if (!string.Equals(eventClass, this.eventClass, StringComparison.OrdinalIgnoreCase)) return;
            ManagementBaseObject ev = new ManagementBaseObject(new Dictionary<string, object> { { "TargetInstance", job } });
            foreach (EventArrivedEventHandler handler in EventArrived?.GetInvocationList() ?? new Delegate[0])
            {
                // As WMI's event sink: a handler's exception does not stop the watcher; it is
                // written out here.
                try { handler(this, new EventArrivedEventArgs(ev)); }
                catch (Exception ex) { Console.Error.WriteLine(ex); }
            }
        }
    }

    public static class ManagementDateTimeConverter
    {
        /// <summary>
        /// A DMTF date ("yyyyMMddHHmmss.ffffff" then the UTC offset in minutes, as "+060") to local time.
        /// </summary>
        public static DateTime ToDateTime(string dmtfDate)
        {
            DateTime utc = DateTime.ParseExact(dmtfDate.Substring(0, 21), "yyyyMMddHHmmss.ffffff", CultureInfo.InvariantCulture)
                .AddMinutes(-int.Parse(dmtfDate.Substring(21), CultureInfo.InvariantCulture));
            return DateTime.SpecifyKind(utc, DateTimeKind.Utc).ToLocalTime();
        }

        internal static string ToDmtfDateTime(DateTime date)
        {
            int offset = (int)TimeZoneInfo.Local.GetUtcOffset(date).TotalMinutes;
            return date.ToString("yyyyMMddHHmmss.ffffff", CultureInfo.InvariantCulture) + (offset < 0 ? "-" : "+") + Math.Abs(offset).ToString("000");
        }
    }
}
