/*
 * Declares printer-setting types: two enums with explicit values, a struct that bundles page
 * settings, and two plain structs, one of which carries interop marshalling attributes on its
 * string fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Microsoft.Win32;

namespace JalriVan
{
    /// <summary>
    /// Values start at 1, so a default(PageOrientation) of 0 matches neither member.
    /// </summary>
    public enum PageOrientation : int {
        DMORIENT_PORTRAIT  = 1,
        DMORIENT_LANDSCAPE = 2,
    }
    /// <summary>
    /// Also numbered from 1, so a zero value names no member here either.
    /// </summary>
    public enum PageDuplex : int {
        DMDUP_SIMPLEX   = 1,
        DMDUP_VERTICAL  = 2,
        DMDUP_HORIZONTAL = 3
    }

    /// <summary>
    /// As a struct, each assignment of a PrinterData copies its four fields. Size and source still
    /// refer to the same PaperSize and PaperSource objects.
    /// </summary>
    public struct PrinterData
    {
        public PageOrientation Orientation;
        public PaperSize Size;
        public PaperSource source;
        public PageDuplex Duplex;
    }

    public struct PRINTER_DEFAULTS
    {
        public int pDatatype;
        public int pDevMode;
        public int DesiredAccess;

    }
    internal struct PRINTER_INFO_2
    {
        /// <summary>
        /// Each string in this struct is marshalled as an ANSI LPStr, one byte per character in the
        /// system code page, not as a wide string.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string pServerName;
        [MarshalAs(UnmanagedType.LPStr)]
        public string pPrinterName;
        [MarshalAs(UnmanagedType.LPStr)]
        public string pShareName;
        [MarshalAs(UnmanagedType.LPStr)]
        public string pPortName;
        [MarshalAs(UnmanagedType.LPStr)]
        public string pDriverName;
        [MarshalAs(UnmanagedType.LPStr)]
        public string pComment;
        [MarshalAs(UnmanagedType.LPStr)]
        public string pLocation;
        /// <summary>
        /// Pointer fields stay raw IntPtr, so the marshaller neither follows nor copies what they
        /// point to.
        /// </summary>
        public System.IntPtr pDevMode;
        [MarshalAs(UnmanagedType.LPStr)]
        public string pSepFile;
        [MarshalAs(UnmanagedType.LPStr)]
        public string pPrintProcessor;
        [MarshalAs(UnmanagedType.LPStr)]
        public string pDatatype;
        [MarshalAs(UnmanagedType.LPStr)]
        public string pParameters;
        public System.IntPtr pSecurityDescriptor;
        public int Attributes;
        public int Priority;
        public int DefaultPriority;
        public int StartTime;
        public int UntilTime;
        public int Status;
        public int cJobs;
        public int AveragePPM;
    }
}
