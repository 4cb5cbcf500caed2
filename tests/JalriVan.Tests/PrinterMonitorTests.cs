using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Management;
using System.Threading;
using SQLite.Helper;
using Xunit;
using JOB_TYPE = JalriVan.PrinterMonitor.PrintJobDetails.JOB_TYPE;
using COLOR_TYPE = JalriVan.PrinterMonitor.PrintJobDetails.COLOR_TYPE;

namespace JalriVan.Tests
{
    public class PrinterMonitorTests
    {
        // first reached after the test database is made, as the program makes it before the main window
        PrinterMonitor monitor { get { return PrinterMonitor.Instance; } }
        readonly List<PrinterMonitor.PrintJobDetails> changed = new List<PrinterMonitor.PrintJobDetails>();

        // The monitor started as the main window starts it, on a new spool folder, with the printer "Laser" priced.
        string Start(bool pause_server)
        {
            TestDb.Create();
            Globals.current_employer = new Employers.Employer(1, "Administrador", "admin", "", "", true);
            Settings.enable_printer_monitor = true;
            Settings.printer_pause_server = pause_server;
            Settings.AddNewPrinterPrice("Laser", 2.5m, 0.5m);
            Spooler.Folder = TestDb.NewFolder("spool-");
            monitor.PrintMonitor_RefreshCallback += Refresh;
            monitor.StartMonitor();
            return Spooler.Folder;
        }

        void Refresh(PrinterMonitor.PrintJobDetails job, bool isnew) { if (!isnew) lock (changed) changed.Add(job); }

        void Stop()
        {
            monitor.StopMonitor();
            monitor.PrintMonitor_RefreshCallback -= Refresh;
        }

        static string Spool(string folder, int id, string text)
        {
            string file = Path.Combine(folder, id + ".job");
            File.WriteAllText(file + ".tmp", text);
            File.Move(file + ".tmp", file);
            return file;
        }

        static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++) Thread.Sleep(100);
            Assert.True(done());
        }

        [Fact]
        public void SpooledJobIsListedAndWhenDoneBilledAtItsPrinterPriceAndLogged()
        {
            string folder = Start(false);
            try
            {
                string file = Spool(folder, 7, "Printer=Laser\nDocument=trabalho.pdf\nOwner=joao\nTotalPages=3\nColor=Black_and_White\n");
                WaitFor(() => monitor.GetJob(7) != null);
                Assert.Equal(JOB_TYPE.PRINTING, monitor.GetJob(7).JobStatus);
                Assert.Equal("Servidor", monitor.GetJob(7).StationName);

                File.Delete(file);
                SQLiteHelper db = new SQLiteHelper(Globals.database);
                WaitFor(() => db.GetTable("SELECT * FROM printer_log").Tables[0].Rows.Count == 1);
                DataRow log = db.GetTable("SELECT * FROM printer_log").Tables[0].Rows[0];
                Assert.Equal(JOB_TYPE.PRINTED, monitor.GetJob(7).JobStatus);
                Assert.Equal("Laser", log["printer_name"]);
                Assert.Equal("trabalho.pdf", log["document"]);
                Assert.Equal(3L, log["pages"]);
                Assert.Equal(0.5m, Convert.ToDecimal(log["price"]));
                DataRow sale = db.GetTableSecure("transactions", "id", log["type"].ToString()).Tables[0].Rows[0];
                Assert.Equal(0.5m, Convert.ToDecimal(sale["paid"]));
                Assert.Equal((long)Transactions.TYPE.PRINT, sale["type"]);
            }
            finally { Stop(); }
        }

        [Fact]
        public void WithPausingOnNewJobIsListedPausedAndResumesWhenResumed()
        {
            string folder = Start(true);
            try
            {
                string file = Spool(folder, 8, "Printer=Laser\nDocument=foto.png\nTotalPages=1\nColor=Color\n");
                WaitFor(() => monitor.GetJob(8) != null);
                PrinterMonitor.PrintJobDetails job = monitor.GetJob(8);
                Assert.Equal(JOB_TYPE.PAUSED, job.JobStatus);
                // the spooler holds it paused, and its change to paused keeps it listed paused
                Assert.Contains("JobStatus=1", File.ReadAllText(file));
                WaitFor(() => changed.Contains(job));
                Assert.Equal(JOB_TYPE.PAUSED, job.JobStatus);

                monitor.ResumePrintJob("8");
                Assert.Contains("JobStatus=0", File.ReadAllText(file));
                WaitFor(() => job.JobStatus == JOB_TYPE.PRINTING);
            }
            finally { Stop(); }
        }

        [Fact]
        public void ColourJobChangedWithAnEmptyColourStaysColour()
        {
            string folder = Start(false);
            try
            {
                string file = Spool(folder, 9, "Printer=Laser\nDocument=foto.png\nTotalPages=1\nColor=Color\n");
                WaitFor(() => monitor.GetJob(9) != null);
                PrinterMonitor.PrintJobDetails job = monitor.GetJob(9);
                Assert.Equal(COLOR_TYPE.COLOR, job.ColorType);

                File.AppendAllText(file, "Color=\n");
                WaitFor(() => changed.Contains(job));
                Assert.Equal(COLOR_TYPE.COLOR, job.ColorType);
            }
            finally { Stop(); }
        }

        [Fact]
        public void JobPagesAreTheQueuedJobsTotalPages()
        {
            Spooler.Folder = TestDb.NewFolder("spool-");
            Directory.CreateDirectory(Spooler.Folder);
            Spool(Spooler.Folder, 10, "Printer=Laser\nDocument=relatorio.pdf\nTotalPages=4\nPagesPrinted=1\n");
            Assert.Equal(4, PrinterMonitor.GetPrintJobPages("Laser", 10));
        }
    }
}
