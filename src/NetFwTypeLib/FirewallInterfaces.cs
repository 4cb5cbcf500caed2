/*
 * Declares COM interop interfaces for the Windows Firewall, each bound to its native interface by
 * the Guid it carries. The path runs from INetFwMgr.LocalPolicy to INetFwPolicy.CurrentProfile to
 * INetFwProfile.AuthorizedApplications. That collection counts, adds, removes, looks up and
 * enumerates INetFwAuthorizedApplication entries. ComImport interfaces without an InterfaceType
 * attribute default to dual and are called through vtable slots, so member order must match the
 * native interface.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetFwTypeLib
{
    [ComImport, Guid("F7898AF5-CAC4-4632-A2EC-DA06E5111AF2")]
    public interface INetFwMgr
    {
        [DispId(1)] INetFwPolicy LocalPolicy { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1)] get; }
    }
    [ComImport, Guid("174A0DDA-E9F9-449D-993B-21AB667CA456")]
    public interface INetFwProfile
    {
        [DispId(1)] int Type { [DispId(1)] get; }
        [DispId(2)] bool FirewallEnabled { [DispId(2)] get; [param: In][DispId(2)] set; }
        [DispId(3)] bool ExceptionsNotAllowed { [DispId(3)] get; [param: In][DispId(3)] set; }
        [DispId(4)] bool NotificationsDisabled { [DispId(4)] get; [param: In][DispId(4)] set; }
        [DispId(5)] bool UnicastResponsesToMulticastBroadcastDisabled { [DispId(5)] get; [param: In][DispId(5)] set; }
        /// <summary>
        /// These collections are typed as object, so using them needs a cast or late binding. Only
        /// AuthorizedApplications is strongly typed.
        /// </summary>
        [DispId(6)] object RemoteAdminSettings { [return: MarshalAs(UnmanagedType.Interface)] [DispId(6)] get; }
        [DispId(7)] object IcmpSettings { [return: MarshalAs(UnmanagedType.Interface)] [DispId(7)] get; }
        [DispId(8)] object GloballyOpenPorts { [return: MarshalAs(UnmanagedType.Interface)] [DispId(8)] get; }
        [DispId(9)] object Services { [return: MarshalAs(UnmanagedType.Interface)] [DispId(9)] get; }
        [DispId(10)] INetFwAuthorizedApplications AuthorizedApplications { [return: MarshalAs(UnmanagedType.Interface)] [DispId(10)] get; }
    }
    [ComImport, Guid("D46D2478-9AC9-4008-9DC7-5563CE5536CC")]
    public interface INetFwPolicy
    {
        [DispId(1)] INetFwProfile CurrentProfile { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1)] get; }
    }
    [ComImport, Guid("644EFD52-CCF9-486C-97A2-39F352570B30")]
    public interface INetFwAuthorizedApplications : System.Collections.IEnumerable
    {
        /// <summary>
        /// InternalCall with the Runtime code type leaves each body to the runtime, which forwards
        /// the call to the COM object.
        /// </summary>
        [DispId(1)]
        int Count { [DispId(1)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        [DispId(2)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] INetFwAuthorizedApplication app);
        /// <summary>
        /// Remove and Item are keyed by the process image file name, passed as a BSTR, not by the
        /// display Name.
        /// </summary>
        [DispId(3)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Remove([In][MarshalAs(UnmanagedType.BStr)] string imageFileName);
        [DispId(4)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INetFwAuthorizedApplication Item([In][MarshalAs(UnmanagedType.BStr)] string imageFileName);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach run over the collection.
        /// </summary>
        [DispId(-4)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    [ComImport, Guid("B5E64FFA-C2C5-444E-A301-FB5E00018050")]
    public interface INetFwAuthorizedApplication
    {
        /// <summary>
        /// Both properties cross the boundary as BSTRs. The setters mark their value [In], as input
        /// only.
        /// </summary>
        [DispId(1)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;[param: In][param: MarshalAs(UnmanagedType.BStr)]
        [DispId(1)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
        [DispId(2)]
        string ProcessImageFileName { [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;[param: In][param: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
    }
}
