namespace JalriVan
{
    using System;
    using System.Management;
    using System.Windows.Forms;
    using System.Net.Sockets;
    using System.Security.Cryptography;

    using JalriVan.UI;

    // EXTERNAL LIB FILES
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
        //  Delegates declaration for thread-safe controls
        //
        // *************************************************************
        delegate void RebuildList_Involk(ObjectListView list);
        /// <summary>
        /// The defaults must match those of the method this delegate wraps, since a marshalled
        /// invoke passes every argument explicitly.
        /// </summary>
        delegate void RefreshList_Involk(ObjectListView list, Object item_object, bool isnew, SortOrder sort_order = SortOrder.Ascending, int index_order = -1);
        delegate void RemoveList_Involk(ObjectListView list, Object item_object);
    }
}
