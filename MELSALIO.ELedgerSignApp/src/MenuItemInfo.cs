using System;
using System.Runtime.InteropServices;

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

    /// <summary>
    /// MENUITEMINFO fMask: which members of the structure are used.
    /// </summary>
    [Flags]
    public enum MenuItemInfo_fMask : uint
    {
        MIIM_ID = 0x00000002,
        MIIM_STRING = 0x00000040,
        MIIM_FTYPE = 0x00000100
    }

    /// <summary>
    /// MENUITEMINFO fType: the kind of menu item.
    /// </summary>
    [Flags]
    public enum MenuItemInfo_fType : uint
    {
        MFT_STRING = 0x00000000,
        MFT_SEPARATOR = 0x00000800
    }

    /// <summary>
    /// MENUITEMINFO fState: the state of the menu item.
    /// </summary>
    [Flags]
    public enum MenuItemInfo_fState : uint
    {
        MFS_ENABLED = 0x00000000
    }
}
