namespace JalriVan
{
    using System;
    using System.Management;
    using System.Windows.Forms;
    using System.Net.Sockets;
    using System.Security.Cryptography;

    using BrightIdeasSoftware;
    using EpLibrary;
    using EpServerEngine;

    using Newtonsoft.Json;

    using AutoUpdaterEasy;

    public partial class frmMain : System.Windows.Forms.Form
    {
        //**************************************************************
        //
        //   Representing Tab control indexes
        //
        // *************************************************************
        public enum TABMENU
        {
            /// <summary>
            /// Member order sets the values, USERS being 0 through LOGS being 4, so they must stay
            /// in the same order as the tab pages they index; inserting or reordering a member
            /// shifts every later index.
            /// </summary>
            USERS,
            MESSAGES,
            PRINTER,
            CONNECTIONS,
            LOGS
        }

        //**************************************************************
        //
        //   Status bar and station menu item keys (item names)
        //
        // *************************************************************
        const string statusBar_Version_ID = "version";
        const string statusBar_Company_ID = "company";
        const string statusBar_ServerID_ID = "ident";

        /// <summary>
        /// Each key names the station menu item whose enabling rule in lstStations_CellRightClick
        /// fits the item's own handler (e.g. log in only on a free station, log out and open URL
        /// only on a busy one, restrictions only with the RESTRICT_STATION access).
        /// </summary>
        const string remoteControlActionMenu_ID = "remoteControlActionMenu";
        const string loginStationActionMenu_ID = "loginStationActionMenu";
        const string logoutStationActionMenu_ID = "logoutStationActionMenu";
        const string openUrlStationActionMenu_ID = "openUrlStationActionMenu";
        const string restrictStationActionMenu_ID = "restrictStationActionMenu";
        const string powerOffStationActionMenu_ID = "powerOffStationActionMenu";
        const string restartStationActionMenu_ID = "restartStationActionMenu";
        const string monitorOffStationActionMenu_ID = "monitorOffStationActionMenu";
        const string volumeControlStationActionMenu_ID = "volumeControlStationActionMenu";
        const string wakeUpOnLanActionMenu_ID = "wakeUpOnLanActionMenu";
        const string removeStationActionMenu_ID = "removeStationActionMenu";
        const string renameStationActionMenu_ID = "renameStationActionMenu";
    }
}
