using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Management;
using SQLite.Helper;
using System;
using System.Net;
using System.Linq;

namespace JalriVan
{
    public class PrinterMonitor
    {

        private static readonly Lazy<PrinterMonitor> lazy = new Lazy<PrinterMonitor>(() => new PrinterMonitor());

        public static PrinterMonitor Instance { get { return lazy.Value; } }

        public delegate void PrintMonitor_OnRefresh(PrintJobDetails job, bool isnew);

        public event PrintMonitor_OnRefresh PrintMonitor_RefreshCallback;

        private Transactions objTransaction = new Transactions();
        public List<PrintJobDetails> ListOfJobs = new List<PrintJobDetails>();

        private Stations objStations = Stations.Instance;

        private PrinterMonitor() { }
        
        private ManagementEventWatcher watcherAdd, watcherMod, watcherDel;

        private ManagementScope getScope()
        {
            ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
            scope.Connect();
            return scope;
        }

        private bool _MonitorStarted = false;

        public void StartMonitor()
        {
            // Guards against starting twice, which would register a second set of watchers and
            // deliver every event twice.
            if (_MonitorStarted) return;
            _MonitorStarted = true;
            // The list is rebuilt from the spooler so jobs queued before the monitor started are
            // known when their deletion event arrives and can be billed.
            lock (ListOfJobs) ListOfJobs.Clear();
            PopulateCurrentJobsInSpooler();
            ManagementScope scope = getScope();
            // WITHIN 1 makes WMI poll about once a second, so events can arrive up to a second
            // late and short changes between polls can be missed.
            string qr_add = "SELECT * FROM __InstanceCreationEvent WITHIN 1 WHERE TargetInstance ISA 'Win32_PrintJob'";
            string qr_del = "SELECT * FROM __InstanceDeletionEvent WITHIN 1 WHERE TargetInstance ISA 'Win32_PrintJob'";
            string qr_mod = "SELECT * FROM __InstanceModificationEvent WITHIN 1 WHERE TargetInstance ISA 'Win32_PrintJob'";
            WqlEventQuery add_query = new WqlEventQuery(qr_add);
            watcherAdd = new ManagementEventWatcher(scope, add_query);
            WqlEventQuery del_query = new WqlEventQuery(qr_del);
            watcherDel = new ManagementEventWatcher(scope, del_query);
            WqlEventQuery mod_query = new WqlEventQuery(qr_mod);
            watcherMod = new ManagementEventWatcher(scope, mod_query);
            // Handlers run on WMI threads, so concurrent events touch ListOfJobs from different
            // threads; the list is cleared, added to and searched under a lock on it, and the main
            // window lists it under the same lock while this start runs on its own task.
            watcherAdd.EventArrived += new EventArrivedEventHandler(onEventAdd);
            watcherAdd.Start();
            watcherDel.EventArrived += new EventArrivedEventHandler(onEventDel);
            watcherDel.Start();
            watcherMod.EventArrived += new EventArrivedEventHandler(onEventMod);
            watcherMod.Start();
        }

        public void StopMonitor()
        {
            try
            {
                // Clearing before stopping means deletion events still arriving can no longer find
                // their job, so those jobs are not billed.
                _MonitorStarted = false;
                lock (ListOfJobs) ListOfJobs.Clear();
                // The catch covers StopMonitor being called before StartMonitor, when the watchers
                // are still null.
                watcherAdd.Stop();
                watcherDel.Stop();
                watcherMod.Stop();
            }
            catch
            {
            }
        }

        private void onEventAdd(object sender, EventArrivedEventArgs e)
        {
            // With monitoring disabled, events are dropped completely; jobs added meanwhile stay
            // unknown and are never billed on deletion.
            if (!Settings.enable_printer_monitor) return;
            PropertyData pd = e.NewEvent.Properties["TargetInstance"];

            if (pd != null)
            {
                ManagementBaseObject mbo = pd.Value as ManagementBaseObject;
                string machine = mbo.Properties["HostPrintQueue"].Value.ToString().Replace(@"\\", "");
                bool paused = false;

                // The queue's machine name matching this host means the job came from the server
                // itself; otherwise it came from a client station, and each side has its own pause
                // setting.
                if(machine == Dns.GetHostName())
                {
                    if (Settings.printer_pause_server) paused = true;
                }else
                {
                    if (Settings.printer_pause_client) paused = true;
                }

                if (paused)
                {
                    // The spooler is asked to pause before the job is listed, and the job is then
                    // recorded as PAUSED without re-reading its state.
                    this.PausePrintJob(mbo.Properties["JobId"].Value.ToString());
                }

                PrintJobDetails jb = InsertJobToList(mbo, paused);
               
                if (jb != null)
                {
                    PrintMonitor_RefreshCallback?.Invoke(jb, true);
                }
            }
        }


        private void onEventDel(object sender, EventArrivedEventArgs e)
        {
            if (!Settings.enable_printer_monitor) return;
            PropertyData pd = e.NewEvent.Properties["TargetInstance"];
            if (pd != null)
            {
                ManagementBaseObject mbo = pd.Value as ManagementBaseObject;
                PrintJobDetails jb;
                // A deletion is billed only when the job was in the list; jobs the monitor never
                // saw are not priced.
                if ((jb = ChangeJob(mbo, true)) != null)
                {
                    // The price depends only on printer and colour mode; pages and copies are not
                    // applied here and are stored alongside in the log.
                    decimal price = Settings.GetPrinterPrice(jb.PrinterName,jb.ColorType);
                    // The sale is booked before the log row so the log can carry its transaction
                    // id.
                    int transaction_id = this.objTransaction.AddPrintTransaction(price);
                    SaveLog(jb,price,transaction_id);
                    PrintMonitor_RefreshCallback?.Invoke(jb, false);
                }
            }
        }


        private void onEventMod(object sender, EventArrivedEventArgs e)
        {
            if (!Settings.enable_printer_monitor) return;
            PropertyData pd = e.NewEvent.Properties["TargetInstance"];
            if(pd != null)
            {
                ManagementBaseObject mbo = pd.Value as ManagementBaseObject;
                PrintJobDetails jb;
                if((jb = ChangeJob(mbo)) != null)
                {
                    PrintMonitor_RefreshCallback?.Invoke(jb, false);
                }
            }
        }

        private PrintJobDetails InsertJobToList(ManagementBaseObject prntJob, bool paused = false)
        {
            try
            {
                // The spooler reports colour as the string "Black_and_White" for monochrome; any
                // other value, including an empty one, counts as colour.
                PrintJobDetails.COLOR_TYPE clr_type = Convert.ToString(prntJob.Properties["Color"].Value) == "Black_and_White" ? PrintJobDetails.COLOR_TYPE.BLACK_WHITE : PrintJobDetails.COLOR_TYPE.COLOR;
                string printer_name = string.Empty;
                int copies = 1;
                try
                {
                    // Description carries the printer name before the first comma; the part before
                    // the comma is used both to open the printer for the copy count and as the
                    // printer name that later drives pricing.
                    string[] arr_prn_n = prntJob.Properties["Description"].Value.ToString().Split(',');
                    // When the printer cannot be opened or the job is already gone,
                    // GetNumberOfCopies returns 1 rather than throwing.
                    copies = GetNumberOfCopies(arr_prn_n[0], Convert.ToInt32(prntJob.Properties["JobId"].Value));
                    printer_name = arr_prn_n[0];  
                }
                catch
                {

                }
                string current_status = string.Empty;
                PrintJobDetails.JOB_TYPE job_type;

                if (paused)
                {
                    current_status = "Paused";
                    job_type = PrintJobDetails.JOB_TYPE.PAUSED;
                }
                else
                {
                    current_status = "Imprimiendo";
                    job_type = PrintJobDetails.JOB_TYPE.PRINTING;
                }
                DateTime date = DateTime.Now;

                if (prntJob.Properties["TimeSubmitted"].Value != null)
                {
                    date = ManagementDateTimeConverter.ToDateTime(prntJob.Properties["TimeSubmitted"].Value.ToString());
                }

                // If the Description split failed, the printer name falls back to the DataType
                // value so the job still gets a name and is not dropped.
                if(printer_name == string.Empty)
                {
                    printer_name = Convert.ToString(prntJob.Properties["DataType"].Value);
                }

                // Jobs sent to the PDF virtual printer are never tracked, so they raise no
                // callback and are never priced or logged.
                if (printer_name.ToLower().Contains(@"microsoft print to pdf")) return null;

                int total_pages = Convert.ToInt32(prntJob.Properties["TotalPages"].Value);
                // The spooler can report 0 pages while a job is still spooling; counting it as 1
                // keeps the page and Total figures from reading zero.
                if (total_pages == 0) total_pages = 1;
                string hostPrintQr = prntJob.Properties["HostPrintQueue"].Value.ToString();
                // HostPrintQueue has the form \\machine; stripping the backslashes leaves the
                // machine name, which is compared with this host to tell server jobs from client
                // stations.
                string station = hostPrintQr.Replace(@"\\", "");
                if (station == Dns.GetHostName())
                {
                    station = "Servidor";
                }else
                {
                    station = this.objStations.GetStationNameByOriginalName(station);
                }
                string jobStatus = string.Empty;

                if (prntJob.Properties["JobStatus"].Value != null)
                {
                    jobStatus = prntJob.Properties["JobStatus"].Value.ToString();
                }

                // The jobStatus string fills the constructor's paperSize slot, and DataType fills
                // driverName; callers reading PaperSize get the raw job status text.
                PrintJobDetails oJb = new PrintJobDetails(Convert.ToInt32(prntJob.Properties["JobId"].Value), hostPrintQr, printer_name, Convert.ToString(prntJob.Properties["Document"].Value), total_pages, Convert.ToDouble(prntJob.Properties["Size"].Value), Convert.ToString(prntJob.Properties["DataType"].Value), current_status, clr_type, date, jobStatus, copies, job_type);
                oJb.StationName = station;
                // Any exception above returns null before this Add, so a job with a missing
                // property is neither listed nor later priced when it finishes.
                lock (ListOfJobs) ListOfJobs.Add(oJb);
                return oJb;
            }catch (System.Exception ex)
            {
                return null;
            }
         }

        private PrintJobDetails ChangeJob(ManagementBaseObject prntJob, bool finish = false)
        { 
            try
            {
                PrintJobDetails jb = GetJob(Convert.ToInt32(prntJob.Properties["JobId"].Value));
                if (jb != null)
                {
                    // Only "Color" or "Black_and_White" change the colour; an empty or unexpected
                    // value keeps the one the job has, so its price doesn't flip on an update.
                    string color = Convert.ToString(prntJob.Properties["Color"].Value);
                    PrintJobDetails.COLOR_TYPE clr_type = color == "Color" ? PrintJobDetails.COLOR_TYPE.COLOR : color == "Black_and_White" ? PrintJobDetails.COLOR_TYPE.BLACK_WHITE : jb.ColorType;
                    jb.PagesPrinted = Convert.ToInt32(prntJob.Properties["PagesPrinted"].Value);
                    jb.ColorType = clr_type;
                    int job_status = Convert.ToInt32(prntJob.Properties["JobStatus"].Value);
                    string output_status = string.Empty;
                    // The finish flag is set only from the deletion event, where the job has left
                    // the spooler and its final state must be decided.
                    if (finish)
                    {
                        output_status = Convert.ToString(prntJob.Properties["Status"].Value);
                        // A deleted job with an empty Status that the user did not cancel counts
                        // as printed; anything else is treated as a failed job.
                        if(output_status.ToLower() == "" && !jb.CanceledByUser)
                        {
                            jb.JobStatus = PrintJobDetails.JOB_TYPE.PRINTED;
                            output_status = "Finalizado";
                        }else
                        {
                            jb.JobStatus = PrintJobDetails.JOB_TYPE.ERROR;
                            // A user cancel or a JobStatus of 1 or 4 is shown as cancelled; other
                            // failures are shown as errors. Either way the job state is ERROR.
                            if (jb.CanceledByUser || job_status == 1 || job_status == 4)
                            {
                                output_status = "Cancelado";
                            } else
                            {
                                output_status = "Error";
                            }
                        }
                    } else
                    {
                        // JobStatus bit 1 is the spooler's paused flag: a paused job stays listed as paused.
                        jb.JobStatus = (job_status & 1) == 1 ? PrintJobDetails.JOB_TYPE.PAUSED : PrintJobDetails.JOB_TYPE.PRINTING;
                        output_status = (job_status & 1) == 1 ? "Paused" : "Imprimiendo";
                    }
                    jb.Status = output_status;
                }
                // Returns null when the job was never listed, for example a PDF job or one whose
                // insert failed, so the event handlers skip it.
                return jb;
            }catch
            {      
                return null;
            }
        }

        public PrintJobDetails GetJob(int id)
        {
            lock (ListOfJobs) return ListOfJobs.Find(x => x.JobId == id);
        }


        public void PopulateCurrentJobsInSpooler()
        {
            ObjectQuery oQuery = new ObjectQuery("SELECT * FROM Win32_PrintJob");
            ManagementObjectSearcher mos = new ManagementObjectSearcher(getScope(), oQuery);
            foreach (ManagementObject obj in mos.Get())
            {
                this.InsertJobToList(obj);
            }
            // A null job with isnew true tells subscribers to reload the whole list rather than
            // add a single row.
            this.PrintMonitor_RefreshCallback?.Invoke(null, true);
        }

        [DllImport("Winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, ref PRINTER_DEFAULTS pd);

        [DllImport("Winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true, CharSet = CharSet.Auto, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool GetJob(IntPtr hPrinter, Int32 dwJobId, Int32 Level, IntPtr lpJob, Int32 cbBuf, ref Int32 lpbSizeNeeded);

        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool GetJob(int hPrinter, Int32 dwJobId, Int32 Level, IntPtr lpJob, Int32 cbBuf, ref Int32 lpbSizeNeeded);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public class JOB_INFO_2
        {
            public Int32 Jobid;
            public string pPrinterName;
            public string pMachineName;
            public string pUserName;
            public string pDocument;
            public string pNotifyName;
            public string pDatatype;
            public string pPrintProcessor;
            public string pParameters;
            public string pDriverName;
            public IntPtr pDevMode;
            public string pStatus;
            public IntPtr pSecurityDescriptor;
            public Int32 Status;
            public Int32 Priority;
            public Int32 Position;
            public Int32 StartTime;
            public Int32 UntilTime;
            public Int32 TotalPages;
            public Int32 Size;
            public IntPtr Submitted;
            public Int32 Time;
            public Int32 PagesPrinted;
        }

        [Flags]
        internal enum DM
        {
            Orientation = 0x00000001,
            PaperSize = 0x00000002,
            PaperLength = 0x00000004,
            PaperWidth = 0x00000008,
            Scale = 0x00000010,
            Position = 0x00000020,
            NUP = 0x00000040,
            DisplayOrientation = 0x00000080,
            Copies = 0x00000100,
            DefaultSource = 0x00000200,
            PrintQuality = 0x00000400,
            Color = 0x00000800,
            Duplex = 0x00001000,
            YResolution = 0x00002000,
            TTOption = 0x00004000,
            Collate = 0x00008000,
            FormName = 0x00010000,
            LogPixels = 0x00020000,
            BitsPerPixel = 0x00040000,
            PelsWidth = 0x00080000,
            PelsHeight = 0x00100000,
            DisplayFlags = 0x00200000,
            DisplayFrequency = 0x00400000,
            ICMMethod = 0x00800000,
            ICMIntent = 0x01000000,
            MediaType = 0x02000000,
            DitherType = 0x04000000,
            PanningWidth = 0x08000000,
            PanningHeight = 0x10000000,
            DisplayFixedOutput = 0x20000000
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        internal struct DEVMODE
        {
            private const int CCHDEVICENAME = 32;
            private const int CCHFORMNAME = 32;

            /// <summary>
            /// A null-terminated string that specifies the name of the printer device. This is the device name specified by GetPrinter in the pPrinterName member of the PRINTER_INFO_2 structure. The first CCHDEVICENAME characters of this member always form a null-terminated string. Although the driver cannot change the value of the dmDeviceName member, the driver can change the contents of the structure. For example, for a printer named PCL printer on Lpt1, the driver might set this member to PCL printer on Lpt1.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHDEVICENAME)]
            public string dmDeviceName;

            /// <summary>
            /// The version number of the initialization data specification on which the structure is based. The current version is 0x0400. This member can be one of the following predefined values or a version number defined by the printer manufacturer.
            ///  dmSpecVersion  Value 
            ///  DM_SPECVERSION 0x0401 
            ///  dmSpecVersion should be set by the same manufacturer that created the version of the printer driver identified by dmDriverVersion.
            /// </summary>
            public Int16 dmSpecVersion;

            /// <summary>
            /// The printer driver version number assigned by the printer manufacturer.
            /// </summary>
            public Int16 dmDriverVersion;

            /// <summary>
            /// The size, in bytes, of the DEVMODE structure.
            /// </summary>
            public Int16 dmSize;

            /// <summary>
            /// The size, in bytes, of the private driver-data that follows 
            /// this structure. If a device driver does not use device-
            /// independent data, this member can be zero.
            /// </summary>
            public Int16 dmDriverExtra;

            /// <summary>
            /// Specifies whether the dmOrientation or dmPaperSize members are used. The dmFields member can be a combination of the following predefined values.
            /// dmFields            Value 
            /// DM_ORIENTATION      0x00000001 
            /// DM_PAPERSIZE        0x00000002 
            /// DM_PAPERLENGTH      0x00000004 
            /// DM_PAPERWIDTH       0x00000008 
            /// DM_SCALE            0x00000010 
            /// DM_COPIES           0x00000100 
            /// DM_DEFAULTSOURCE    0x00000200 
            /// DM_PRINTQUALITY     0x00000400 
            /// DM_COLOR            0x00000800 
            /// DM_DUPLEX           0x00001000 
            /// DM_YRESOLUTION      0x00002000 
            /// DM_TTOPTION         0x00004000 
            /// DM_COLLATE          0x00008000 
            /// DM_FORMNAME         0x00010000 
            /// DM_DEFAULTSOURCE    0x00000200
            /// </summary>
            public DM dmFields;


            /// <summary>
            /// The orientation of the paper. This member can be either DMORIENT_PORTRAIT (1) or DMORIENT_LANDSCAPE (2).
            /// </summary>
            public Int16 dmOrientation;

            /// <summary>
            /// The size of the paper to print on. This member can be one of the standard sizes or a custom size >= DM_PAPERSIZE. The following are the predefined values:
            /// Value                   Description 
            /// DMPAPER_LETTER          Letter, 8 1/2 by 11 inches     
            /// DMPAPER_LETTERSMALL     Letter Small, 8 1/2 by 11 inches    
            /// DMPAPER_TABLOID         Tabloid, 11 by 17 inches    
            /// DMPAPER_LEDGER          Ledger, 17 by11 inches    
            /// DMPAPER_LEGAL           Legal, 8 1/2 by 14 inches    
            /// DMPAPER_STATEMENT       Statement, 5 1/2 by 8 1/2 inches    
            /// DMPAPER_EXECUTIVE       Executive, 7 1/4 by 10 1/2 inches    
            /// DMPAPER_A3              A3, 297 by 420 millimeters    
            /// DMPAPER_A4              A4, 210 by 297 millimeters    
            /// DMPAPER_A4SMALL         A4 Small, 210 by 297 millimeters    
            /// DMPAPER_A5              A5, 148 by 210 millimeters
            /// DMPAPER_B4              B4, 250 by 354 millimeters    
            /// DMPAPER_B5              B5, 182-by-257-millimeter    
            /// DMPAPER_FOLIO           Folio, 8 1/2 by 13-inch paper    
            /// DMPAPER_QUARTO          Quarto, 215-by-275-millimeter paper    
            /// DMPAPER_10X14           10-by-14-inch sheet    
            /// DMPAPER_11X17           11-by-17-inch sheet    
            /// DMPAPER_NOTE            Note, 8 1/2 by 11 inches    
            /// DMPAPER_ENV_9           #9 Envelope, 3 7/8 by 8 7/8 inches    
            /// DMPAPER_ENV_10          #10 Envelope, 4 1/8 by 9 1/2 inches    
            /// DMPAPER_ENV_11          #11 Envelope, 4 1/2 by 10 3/8 inches  
            /// DMPAPER_ENV_12          #12 Envelope, 4 \276 by 11 inches    
            /// DMPAPER_ENV_14          #14 Envelope, 5 by 11 1/2 inches    
            /// DMPAPER_CSHEET          C size sheet    
            /// DMPAPER_DSHEET          D size sheet    
            /// DMPAPER_ESHEET          E size sheet     
            /// DMPAPER_ENV_DL          Business envelope (220 x 110 mm)    
            /// DMPAPER_ENV_C5          Envelope C5, 162-by-229-millimeter paper    
            /// DMPAPER_ENV_C3          Envelope C3, 324-by-458-millimeter paper    
            /// DMPAPER_ENV_C4          Envelope C4, 229-by-324-millimeter paper    
            /// DMPAPER_ENV_C6          Envelope C6, 114-by-162-millimeter paper    
            /// DMPAPER_ENV_C65         Envelope C65, 114-by-229-millimeter paper    
            /// DMPAPER_ENV_B4          Envelope B4, 250-by-353-millimeter paper    
            /// DMPAPER_ENV_B5          Envelope B5, 176-by-250-millimeter paper    
            /// DMPAPER_ENV_B6          Envelope B6, 176-by-125-millimeter paper    
            /// DMPAPER_ENV_ITALY       Envelope, 110-by-230-millimeter paper    
            /// DMPAPER_ENV_MONARCH     Envelope Monarch, 3.875 by 7.5 inches    
            /// DMPAPER_ENV_PERSONAL    6 3/4 Envelope, 3 5/8 by 6 1/2 inches    
            /// DMPAPER_FANFOLD_US      US Std Fanfold, 14 7/8 by11 inches    
            /// DMPAPER_FANFOLD_STD_GERMAN  German Std Fanfold, 8 1/2 by 12 inches    
            /// DMPAPER_FANFOLD_LGL_GERMAN  German Legal Fanfold, 8 1/2 by 13 inches   
            /// </summary>
            public Int16 dmPaperSize;

            /// <summary>
            /// The actual size of the paper to print on. The printer uses 
            /// this member if dmPaperSize does not contain a standard value, 
            /// or if it is DMPAPER_CUSTOMSIZE. Otherwise, the printer ignores 
            /// this member. 
            /// The length must be at least 432 lines.
            /// </summary>
            public Int16 dmPaperLength;

            /// <summary>
            /// The actual width of the paper to print on. The printer uses 
            /// this member if dmPaperSize does not contain a standard value, 
            /// or if it is DMPAPER_CUSTOMSIZE. Otherwise, the printer ignores this member.
            /// The width must be at least 432 lines.
            /// </summary>
            public Int16 dmPaperWidth;

            /// <summary>
            /// The factor by which the printed output is to be scaled. 
            /// The apparent page size is scaled from the actual size by 
            /// this factor. The range is 10 to 400 percent.
            /// </summary>
            public Int16 dmScale;

            /// <summary>
            /// The number of copies printed.
            /// </summary>
            public Int16 dmCopies;

            /// <summary>
            /// The printer bin from which the paper is fed. This member can be one of the predefined values listed in the following table, or it can be an installation-defined value. Only values DMBIN_LOWER, DMBIN_ONLYONE, and DMBIN_AUTO are supported on Microsoft Windows versions earlier than Windows 95.
            /// </summary>
            public Int16 dmDefaultSource;

            /// <summary>
            /// The printer resolution, in dots per inch, used during printing. If a printer has a resolution of at least 300 dots per inch, the printer driver can use the following predefined values and device-independent values:
            /// DMRES_DRAFT     (-1) 
            /// DMRES_LOW       (-2) 
            /// DMRES_MEDIUM    (-3) 
            /// DMRES_HIGH      (-4)
            /// If this member is zero, the printer driver uses its own default setting.
            /// </summary>
            public Int16 dmPrintQuality;

            public POINTL dmPosition;

            public Int32 dmDisplayOrientation;
            public Int32 dmDisplayFixedOutput;

            /// <summary>
            /// Color or monochrome printing. This member can be one of the following predefined values.
            ///  dmColor     Value 
            /// DMCOLOR_COLOR         1 
            /// DMCOLOR_MONOCHROME    2
            /// </summary>
            public Int16 dmColor;

            public Int16 dmDuplex;
            public Int16 dmYResolution;

            public Int16 dmTTOption;
            public Int16 dmCollate;

            /// <summary>
            /// The name of the form to use; for example, Letter or Legal. 
            /// This member is limited to CCHFORMNAME characters and is always 
            /// null-terminated. Windows 95: This member is ignored.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHFORMNAME)]
            public string dmFormName;
            public short dmLogPixels;

            public Int32 dmBitsPerPel;
            public Int32 dmPelsWidth;
            public Int32 dmPelsHeight;
            public Int32 dmDisplayFlags;
            public Int32 dmDisplayFrequency;
        }

        //Method for getting the number of copies in print queue
        public static int GetNumberOfCopies(String printerName, int jobId)
        {
            // Starts at 1, so any failure below returns the default of one copy.
            int copies = 1;
            // Holds the job info, which the device mode points into; freed once the copies are read.
            IntPtr buffer = IntPtr.Zero;
            try
            {
                //Get a handle to the printer
                IntPtr hPrinter = IntPtr.Zero;            

                PRINTER_DEFAULTS defaults = new PRINTER_DEFAULTS()
                {
                    pDevMode = IntPtr.Zero,
                    DesiredAccess = Win32.PRINTER_ALL_ACCESS
                };

                OpenPrinter(printerName, out hPrinter, ref defaults);

                // OpenPrinter's return value is ignored; failure is detected by the handle staying
                // zero. The handle is closed once the job info is read.
                if (hPrinter == IntPtr.Zero)
                    throw new Exception("Failed to get printer handle, error = " + Marshal.GetLastWin32Error());

                //Get the JOB_INFO_2 for the specified job
                JOB_INFO_2 jobInfoEx = GetJobInfo2(hPrinter, jobId, ref buffer);
                ClosePrinter(hPrinter);

                if (jobInfoEx == null)
                {
                    throw new Exception("Failed to get job info.");
                }

                // reads the contents of the JOB_INFO_2.pDevMode 
                // and populates a DEVMODE structure.
                DEVMODE devMode = (DEVMODE)Marshal.PtrToStructure(jobInfoEx.pDevMode, typeof(DEVMODE));

                copies = devMode.dmCopies;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }

            return copies;
        }

        private static JOB_INFO_2 GetJobInfo2(IntPtr _printerHandle, Int32 jobId, ref IntPtr buffer)
        {
            JOB_INFO_2 jobInfoEx = null;

            try
            {
                int bytesNeeded = 0;
                buffer = IntPtr.Zero;

                //Get the required byte count
                if (!GetJob(_printerHandle, jobId, 2, buffer, 0, ref bytesNeeded) && bytesNeeded == 0)
                    throw new Exception("Call to GetJob failed (_printerHandle=" + _printerHandle.ToString() + ", jobId=" + jobId + ")");

                if (bytesNeeded > 0)
                {
                    // The buffer gets twice the size the spooler asked for, as extra room.
                    buffer = Marshal.AllocHGlobal(bytesNeeded * 2);
                }

                if (!GetJob(_printerHandle, jobId, 2, buffer, bytesNeeded, ref bytesNeeded))
                    throw new Exception("Call to GetJob failed (_printerHandle=" + _printerHandle.ToString() + ", jobId=" + jobId + ")");

                jobInfoEx = new JOB_INFO_2();
                
                // Strings and pointers inside JOB_INFO_2 point into the buffer: the marshalled
                // strings are copied out, while pDevMode stays valid until the caller frees the
                // buffer.
                Marshal.PtrToStructure(buffer, jobInfoEx);
            }
            catch
            {
            }

            return jobInfoEx;
        }

        public static int GetPrintJobPages(string printerName, int printJobID)
        {
            int total_pages = 1;
            System.Management.ManagementObjectSearcher searcher1 = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_PrintJob");
            foreach (ManagementObject prntJob in searcher1.Get())
            {
                string description = prntJob.Properties["Description"].Value.ToString();
                // Description is "printer, JobId"; the space before the id is allowed by ToInt32.
                string prname = description.Split(',')[0];
                int prjobid = Convert.ToInt32((description.Split(',')[1]));

                string value_ = prntJob.Properties["Document"].Value.ToString();

                if (String.Compare(prname, printerName, true) == 0)
                {
                    if (prjobid == printJobID)
                    {
                        Console.WriteLine(prntJob);
                        total_pages = Convert.ToInt32(prntJob.Properties["TotalPages"].Value.ToString());
                        Console.WriteLine("TOTAL NUMBERS OF PAGES TO PRINT IS-------------------------->{0}", total_pages);
                        break;
                    }
                }
            }
            return total_pages;
        }


        public int GetTotalPagesPrinted(string printer_name)
        {

            int output = 0;
            ManagementObjectSearcher oSearch = new ManagementObjectSearcher(@"Select * from Win32_PerfFormattedData_Counters_PrintQueue");
            foreach (ManagementObject obj in oSearch.Get())
            {
                // Sums TotalPagesPrinted over every performance counter instance whose name
                // matches case-insensitively.
                if (obj["Name"].ToString().ToLower() == printer_name.ToLower())
                {
                    output += Convert.ToInt32(obj["TotalPagesPrinted"]);
                }
            }
            return output;
        }
        
        public void PausePrintAllJobs()
        {
            ObjectQuery oQuery = new ObjectQuery("SELECT * FROM Win32_PrintJob");
            ManagementObjectSearcher mos = new ManagementObjectSearcher(getScope(), oQuery);
            foreach (ManagementObject printjob in mos.Get())
            {
                // Acts on every job in the spooler, including ones the monitor does not list.
                printjob.InvokeMethod("Pause", null);
            }
        }
        

        public void ResumePrintAllJobs()
        {
            ObjectQuery oQuery = new ObjectQuery("SELECT * FROM Win32_PrintJob");
            ManagementObjectSearcher mos = new ManagementObjectSearcher(getScope(), oQuery);
            foreach (ManagementObject printjob in mos.Get())
            {
                printjob.InvokeMethod("Resume", null);
            }
        }

        public void CancelPrintJob(string JobId)
        {
            int id;
            // A non-numeric id is ignored silently; parsing to int also keeps the text that goes
            // into the WQL query numeric.
            if (!int.TryParse(JobId, out id)) return;
            ObjectQuery oQuery = new ObjectQuery("SELECT * from Win32_PrintJob WHERE JobId=" + id);
            ManagementObjectSearcher mos = new ManagementObjectSearcher(getScope(), oQuery);
            foreach (ManagementObject prntJob in mos.Get())
            {
                // Deleting the job raises a deletion event, which prices and logs it like a
                // finished job unless CanceledByUser or the status marks it otherwise.
                prntJob.Delete();
            }
        }

        public void ResumePrintJob(string JobId)
        {
            int id;
            if (!int.TryParse(JobId, out id)) return;
            ObjectQuery oQuery = new ObjectQuery("SELECT * from Win32_PrintJob WHERE JobId=" + id);
            ManagementObjectSearcher mos = new ManagementObjectSearcher(getScope(), oQuery);
            foreach (ManagementObject prntJob in mos.Get())
            {
                prntJob.InvokeMethod("Resume", null);
            }
        }


        public void PausePrintJob(string JobId)
        {
            int id;
            if (!int.TryParse(JobId, out id)) return;
            ObjectQuery oQuery = new ObjectQuery("SELECT * from Win32_PrintJob WHERE JobId=" + id);
            ManagementObjectSearcher mos = new ManagementObjectSearcher(getScope(), oQuery);
            foreach (ManagementObject prntJob in mos.Get())
            {
                prntJob.InvokeMethod("Pause", null);
            }
        }

        public bool SaveLog(PrintJobDetails job, decimal price, int transaction_id)
        {
            SQLiteHelper objHelper = new SQLiteHelper(Globals.database);

            Dictionary<string, object> fields = new Dictionary<string, object>()
            {
                { "station_nme", job.StationName },
                { "printer_name", job.PrinterName },
                { "document", job.Document },
                { "pages", job.TotalPages },
                { "copies", job.Copies },
                { "color_type", job.ColorType },
                { "price", price },
                { "created_date", DateTime.Now.Date },
                { "employee_id", Globals.current_employer.Id },
                { "type", transaction_id}
            };
            return objHelper.InsertSecure("printer_log", fields);
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct POINTL
        {
            public Int32 x;
            public Int32 y;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct PRINTER_DEFAULTS
        {
            public Int32 pDatatype;
            public IntPtr pDevMode;
            public UInt32 DesiredAccess;
        }

        public class PrintJobDetails
        {
            public int JobId { get; set; }

            public int Transaction_id { get; set; }

            public int Db_id { get; set; }

            public string StationName { get; set; }

            public string HostPrintQueue { get; set; }

            public string Document { get; set; }

            public string PrinterName { get; set; }

            public int TotalPages { get; set; }

            public int PagesPrinted { get; set; }

            public int Copies { get; set; }

            /// <summary>
            /// Billable sheet count: for example 3 pages with 2 copies gives 6.
            /// </summary>
            public int Total { get { return this.Copies * this.TotalPages; } }

            public double Size { get; set; }

            /// <summary>
            /// Size is in bytes; 2048 bytes shows as "2 KB".
            /// </summary>
            public string SizeString { get { return $"{Math.Round(this.Size / 1024.00, 2)} KB"; } }

            public string DriverName { get; set; }

            public string Status { get; set; }

            public COLOR_TYPE ColorType { get; set; }

            public string ColorTypeString { get {
                    if (ColorType == COLOR_TYPE.COLOR) return "Color";
                    return "Blanco y Negro";
                }
            }

            public DateTime TimeSubmitted { get; set; }

            public string PaperSize { get; set; }

            public JOB_TYPE JobStatus { get; set; }

            public string Action1
            {
                get
                {
                    // Only paused or spooling jobs offer resume; this text is the caption shown in
                    // the grid.
                    if (JobStatus == JOB_TYPE.PAUSED || JobStatus == JOB_TYPE.SPOOL) return "Reanudar";
                    return string.Empty;
                }
            }

            public string Action2
            {
                get
                {
                    // Cancel is offered for any job still in the queue, including ones printing.
                    if (JobStatus == JOB_TYPE.PAUSED || JobStatus == JOB_TYPE.SPOOL || JobStatus == JOB_TYPE.PRINTING) return "Cancelar";
                    return string.Empty;
                }
            }

            public bool CanceledByUser { get; set; }

            public enum COLOR_TYPE
            {
                COLOR,
                BLACK_WHITE
            }

            public enum JOB_TYPE
            {
                UNKNOW,SPOOL, DATABASE, PAUSED, PRINTING, PRINTED, CANCELED, ERROR
            }

            public PrintJobDetails(int jobid, string hostPrintQueue, string printer_name, string document, int totalPages, double size, string driverName, string status, COLOR_TYPE colortype, DateTime timeSubmitted, string paperSize, int copies = 1, JOB_TYPE job_status = JOB_TYPE.UNKNOW)
            {
                this.JobId = jobid;
                this.HostPrintQueue = hostPrintQueue;
                // Starts as the machine name from the queue path; InsertJobToList then replaces it
                // with the server label or the station name.
                this.StationName = hostPrintQueue.Replace(@"\\", "");
                this.PrinterName = printer_name;
                this.Document = document;
                this.TotalPages = totalPages;
                this.Size = size;
                this.DriverName = driverName;
                this.Status = status;
                this.ColorType = colortype;
                this.TimeSubmitted = timeSubmitted;
                this.PaperSize = paperSize;
                this.Copies = copies;
                this.JobStatus = job_status;
            }
        }

        public class PrintPrices
        {

           public int Id { get; set; }

           public string PrinterName { get; set; }

           public decimal ColorPrice { get; set; }

            public decimal BlackPrice { get; set; }

            public string Action
            {
                
                get
                {
                    return "Editar";
                }
            }

            public PrintPrices(int id, string printer_name, decimal color_price, decimal black_price)
            {
                this.Id = id;
                this.PrinterName = printer_name;
                this.ColorPrice = color_price;
                this.BlackPrice = black_price;
            }
        }

        private class Win32
        {
            public const UInt32 ERROR_INSUFFICIENT_BUFFER = 122;
            public const UInt32 ERROR_IO_PENDING = 997;
            public const UInt32 ERROR_FILE_NOT_FOUND = 0x80070002;
            public const UInt32 DSPRINT_PUBLISH = 0x00000001;
            public const UInt32 DSPRINT_UPDATE = 0x00000002;
            public const UInt32 DSPRINT_PENDING = 0x80000000;
            public const UInt32 DSPRINT_UNPUBLISH = 0x00000004;
            public const UInt32 STANDARD_RIGHTS_REQUIRED = 0x000F0000;
            public const UInt32 PRINTER_ACCESS_ADMINISTER = 0x00000004;
            public const UInt32 PRINTER_ACCESS_USE = 0x00000008;
            /// <summary>
            /// Full printer rights are requested, so OpenPrinter can fail for users who only have
            /// print rights, and the copy count then falls back to 1.
            /// </summary>
            public const UInt32 PRINTER_ALL_ACCESS = STANDARD_RIGHTS_REQUIRED | PRINTER_ACCESS_ADMINISTER | PRINTER_ACCESS_USE;
        }

        [DllImport("winspool.Drv", EntryPoint = "SetJobA")]
        public static extern bool SetJob(IntPtr hPrinter, Int32 JobId, Int32 Level, IntPtr pJob, Int32 Command);
    }
}
