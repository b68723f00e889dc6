using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MELSALIO.ELedgerSignApp
{
    /// <summary>
    /// Adds commands to a form's system menu. The form hands its messages to HandleMessage, which
    /// runs a command's action when WM_SYSCOMMAND carries that command's id.
    /// </summary>
    public class SystemMenu
    {
        private const int WM_SYSCOMMAND = 0x0112;

        private readonly Form form;
        private readonly Dictionary<int, Action> commands = new Dictionary<int, Action>();
        // System commands (SC_*) start at 0xF000, so the ids given here stay below them.
        private int nextCommandId = 1;

        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll")]
        private static extern int GetMenuItemCount(IntPtr hMenu);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool InsertMenuItem(IntPtr hMenu, uint uItem, bool fByPosition, ref MenuItemInfo lpmii);

        public SystemMenu(Form form)
        {
            this.form = form;
        }

        public void AddCommand(string text, Action action, bool separatorBeforeCommand)
        {
            var commandId = nextCommandId++;
            commands[commandId] = action;
            try
            {
                var menu = GetSystemMenu(form.Handle, false);
                if (separatorBeforeCommand)
                    AppendMenuItem(menu, new MenuItemInfo { fMask = MenuItemInfo_fMask.MIIM_FTYPE, fType = MenuItemInfo_fType.MFT_SEPARATOR });
                var textPtr = Marshal.StringToHGlobalAuto(text);
                try
                {
                    AppendMenuItem(menu, new MenuItemInfo
                    {
                        fMask = MenuItemInfo_fMask.MIIM_FTYPE | MenuItemInfo_fMask.MIIM_ID | MenuItemInfo_fMask.MIIM_STRING,
                        fType = MenuItemInfo_fType.MFT_STRING,
                        wID = (uint)commandId,
                        dwTypeData = textPtr,
                        cch = (uint)text.Length
                    });
                }
                finally
                {
                    // The menu keeps its own copy of the text.
                    Marshal.FreeHGlobal(textPtr);
                }
            }
            catch (TypeLoadException)
            {
                // Without user32 (Mono: DllNotFoundException or EntryPointNotFoundException) there
                // is no system menu to add to; the command stays registered, so HandleMessage
                // still runs it.
            }
        }

        private static void AppendMenuItem(IntPtr menu, MenuItemInfo item)
        {
            item.cbSize = (uint)Marshal.SizeOf(typeof(MenuItemInfo));
            InsertMenuItem(menu, (uint)GetMenuItemCount(menu), true, ref item);
        }

        public void HandleMessage(ref Message msg)
        {
            if (msg.Msg == WM_SYSCOMMAND && commands.TryGetValue(msg.WParam.ToInt32(), out var action))
                action();
        }
    }
}
