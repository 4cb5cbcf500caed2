// Stand-in for the Windows print spooler behind WMI's Win32_PrintJob, written for this program's
// print monitor: a print job is a file "<JobId>.job" in the spool folder holding lines
// "Property=Value" (Printer, Document, Owner, TotalPages, Color, Status, ...). A creation, change or
// removal of such a file is seen on the next poll and raised to the watchers as WMI would.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace System.Management
{
    public static class Spooler
    {
        private static string folder;

        /// <summary>
        /// The spool folder: the one set here, else the environment variable JALRIVAN_SPOOL, else
        /// "spool" beside the program.
        /// </summary>
        public static string Folder
        {
            get { return folder ?? Environment.GetEnvironmentVariable("JALRIVAN_SPOOL") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "spool"); }
            set { folder = value; }
        }

        /// <summary>
        /// The jobs now in the spool folder, by JobId.
        /// </summary>
        internal static Dictionary<int, ManagementObject> ReadJobs()
        {
            Dictionary<int, ManagementObject> jobs = new Dictionary<int, ManagementObject>();
            if (!Directory.Exists(Folder)) return jobs;
            foreach (string file in Directory.GetFiles(Folder, "*.job"))
            {
                int id;
                if (!int.TryParse(Path.GetFileNameWithoutExtension(file), out id)) continue;
                try
                {
                    jobs[id] = new ManagementObject(file, File.ReadAllText(file), id, File.GetCreationTime(file));
                }
                catch (IOException)
                {
                    // removed between the listing and the read: it is gone for this poll
                }
            }
            return jobs;
        }

        /// <summary>
        /// The Win32_PrintJob properties of a job file; those the file leaves out get the values a
        /// spooler gives a plain job from this machine.
        /// </summary>
        internal static Dictionary<string, object> Properties(string text, int id, DateTime submitted)
        {
            Dictionary<string, object> p = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
            {
                { "Printer", "" }, { "Document", "" }, { "Owner", Environment.UserName }, { "TotalPages", "0" },
                { "PagesPrinted", "0" }, { "Color", "Color" }, { "Status", "" }, { "JobStatus", "0" },
                { "HostPrintQueue", @"\\" + Dns.GetHostName() }, { "DataType", "RAW" }, { "Size", "0" },
                { "TimeSubmitted", ManagementDateTimeConverter.ToDmtfDateTime(submitted) }
            };
            foreach (string line in text.Split('\n'))
            {
                int eq = line.IndexOf('=');
                if (eq > 0) p[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).TrimEnd('\r');
            }
            p["JobId"] = id;
            // Win32_PrintJob names a job "printer, JobId"
            p["Name"] = p["Description"] = p["Printer"] + ", " + id;
            return p;
        }

        /// <summary>
        /// Sets or clears the paused bit (1) of the job's JobStatus in its file.
        /// </summary>
        internal static void SetPaused(string file, bool paused)
        {
            List<string> lines = File.ReadAllLines(file).ToList();
            int i = lines.FindIndex(l => l.StartsWith("JobStatus=", StringComparison.OrdinalIgnoreCase));
            int status = i < 0 ? 0 : int.Parse(lines[i].Substring(10), CultureInfo.InvariantCulture);
            status = paused ? status | 1 : status & ~1;
            if (i < 0) lines.Add("JobStatus=" + status); else lines[i] = "JobStatus=" + status;
            // written beside it and moved over it, so a poll never reads half a file
            string tmp = file + ".tmp";
            File.WriteAllLines(tmp, lines);
            File.Replace(tmp, file, null);
        }

        private static readonly List<ManagementEventWatcher> watchers = new List<ManagementEventWatcher>();
        private static Thread poller;

        internal static void Watch(ManagementEventWatcher watcher)
        {
            lock (watchers)
            {
                if (!watchers.Contains(watcher)) watchers.Add(watcher);
                if (poller != null) return;
                Dictionary<int, ManagementObject> known = ReadJobs();
                poller = new Thread(() => Poll(known)) { IsBackground = true, Name = "Spooler" };
                poller.Start();
            }
        }

        internal static void Unwatch(ManagementEventWatcher watcher)
        {
            lock (watchers) watchers.Remove(watcher);
        }

        /// <summary>
        /// Like WMI's WITHIN: compares the folder with the last poll and raises what changed,
        /// creations and changes before removals.
        /// </summary>
        private static void Poll(Dictionary<int, ManagementObject> known)
        {
            while (true)
            {
                double within;
                lock (watchers)
                {
                    if (watchers.Count == 0) { poller = null; return; }
                    within = watchers.Min(w => w.Within);
                }
                Thread.Sleep(TimeSpan.FromSeconds(within));
                Dictionary<int, ManagementObject> now;
                try { now = ReadJobs(); }
                catch (IOException) { continue; } // the folder went away meanwhile: compare again next poll
                List<KeyValuePair<string, ManagementObject>> events = new List<KeyValuePair<string, ManagementObject>>();
                foreach (KeyValuePair<int, ManagementObject> job in now)
                {
                    ManagementObject old;
                    if (!known.TryGetValue(job.Key, out old))
                        events.Add(new KeyValuePair<string, ManagementObject>("__InstanceCreationEvent", job.Value));
                    else if (old.Text != job.Value.Text)
                        events.Add(new KeyValuePair<string, ManagementObject>("__InstanceModificationEvent", job.Value));
                }
                foreach (KeyValuePair<int, ManagementObject> job in known)
                {
                    if (!now.ContainsKey(job.Key))
                        events.Add(new KeyValuePair<string, ManagementObject>("__InstanceDeletionEvent", job.Value));
                }
                known = now;
                ManagementEventWatcher[] current;
                lock (watchers) current = watchers.ToArray();
                foreach (KeyValuePair<string, ManagementObject> ev in events)
                {
                    foreach (ManagementEventWatcher w in current) w.Raise(ev.Key, ev.Value);
                }
            }
        }
    }
}
