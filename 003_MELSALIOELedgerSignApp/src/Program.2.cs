using SE_ELedgerSignApp;
using MELSALIO.ELedgerSignApp.Auth;
using MELSALIO.ELedgerSignApp.Exceptions;
using MELSALIO.ELedgerSignApp.Helpers;
using MELSALIO.ELedgerSignApp.Loggers;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Windows.Forms;

namespace MELSALIO.ELedgerSignApp
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct MenuItemInfo
    {
        [MarshalAs(UnmanagedType.U4)]
        public uint cbSize;
        [MarshalAs(UnmanagedType.U4)]
        public MenuItemInfo_fMask fMask;
        [MarshalAs(UnmanagedType.U4)]
        public MenuItemInfo_fType fType;
        [MarshalAs(UnmanagedType.U4)]
        public MenuItemInfo_fState fState;
        [MarshalAs(UnmanagedType.U4)]
        public uint wID;
        public IntPtr hSubMenu;
        public IntPtr hbmpChecked;
        public IntPtr hbmpUnchecked;
        public IntPtr dwItemData;
        public IntPtr dwTypeData;
        [MarshalAs(UnmanagedType.U4)]
        public uint cch;
        public IntPtr hbmpItem;
    }
}
