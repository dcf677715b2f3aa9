/*
 * Registers system-wide hotkeys through the Win32 API and routes their messages to events on the
 * form. Hotkey adds itself as an application message filter when constructed and registers each
 * key combination under a unique global atom, which it records in the static keyIDs table.
 * PreFilterMessage matches incoming hotkey messages against keyIDs and raises OnHotkey. While the
 * static ispoint flag is set, key-up messages also go to UpHotkey. UnregisterHotkeys removes the
 * filter and releases each recorded registration and atom.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EldaRen
{
    public partial class Main : Form
    {
        public delegate void ChloeNoticeChange();

        public delegate void ErrorChange(Hashtable hst, bool iserror);

        public delegate void HotkeyEventHandler(int HotKeyID);

        public delegate void MascotClose();

        public delegate void MascotHeightChange(string str);

        public delegate void NoticeTimeChange(bool isnoticetime);

        public class Hotkey : IMessageFilter
        {
            public enum KeyFlags
            {
                /// <summary>
                /// Values match the Win32 modifier flags and can be combined bitwise, for example
                /// MOD_CONTROL | MOD_SHIFT gives 6.
                /// </summary>
                MOD_SHIFT = 4,
                MOD_ALT = 1,
                MOD_CONTROL = 2,
            }

            private IntPtr hWnd;

            [DllImport("user32.dll", EntryPoint = "RegisterHotKey")]
            public static extern uint RegisterHotKey([In] IntPtr hWnd, [In] uint id, [In] uint fsModifiers, [In] uint vk);

            [DllImport("user32.dll", EntryPoint = "UnregisterHotKey")]
            public static extern uint UnregisterHotKey([In] IntPtr hWnd, [In] uint id);

            [DllImport("kernel32.dll", EntryPoint = "GlobalAddAtom")]
            public static extern uint GlobalAddAtom([In] string lpString);

            [DllImport("kernel32.dll", EntryPoint = "GlobalDeleteAtom")]
            public static extern uint GlobalDeleteAtom([In] uint nAtom);

            
            public event HotkeyEventHandler OnHotkey;
            public event HotkeyEventHandler UpHotkey;
            public event HotkeyEventHandler DownHotkey;

            public Hotkey(IntPtr hWnd)
            {
                this.hWnd = hWnd;
                Application.AddMessageFilter(this);
            }

            public int RegisterHotkey(Keys Key, Hotkey.KeyFlags keyflags)
            {
                // Each call adds a new GUID string, so each registration gets its own atom, and
                // that atom serves as the hotkey ID.
                var atom = GlobalAddAtom(Guid.NewGuid().ToString());
                // A combination that another program holds is not registered, and gives ID 0.
                if (RegisterHotKey(hWnd, atom, (uint)keyflags, (uint)Key) == 0)
                {
                    GlobalDeleteAtom(atom);
                    return 0;
                }

                // The atom is both key and value, and the other methods only enumerate the values.
                keyIDs.Add(atom, atom);
                return (int)atom;
            }

            public void UnregisterHotkeys()
            {
                // Removing the filter first stops hotkey messages from being dispatched while the
                // registrations are released.
                Application.RemoveMessageFilter(this);
                foreach (uint i in keyIDs.Values)
                {

                    UnregisterHotKey(hWnd, i); GlobalDeleteAtom(i);
                }
            }

            public bool PreFilterMessage(ref Message m)
            {
                if (ispoint)
                {
                    // 0x0312 is WM_HOTKEY, and its WParam carries the ID that was passed to
                    // RegisterHotKey.
                    if (m.Msg == 0x0312)
                    {
                        if (OnHotkey != null)
                        {
                            foreach (uint i in keyIDs.Values)
                            {
                                if ((int)m.WParam == (int)i)
                                {
                                    // Returning true consumes the message, so normal dispatch
                                    // never sees a matched hotkey.
                                    OnHotkey((int)m.WParam); return true;
                                }
                            }
                        }
                    }

                    // 0x0101 and 0x0105 are WM_KEYUP and WM_SYSKEYUP, and UpHotkey receives the
                    // message code, not a hotkey ID.
                    if (m.Msg == 0x0101 || m.Msg == 0x0105)
                    {

                            
                            UpHotkey(m.Msg);                        
                    }

                    
                }
                else
                {
                    if (m.Msg == 0x0312)
                    {
                        
                        if (OnHotkey != null)
                        {
                            foreach (uint i in keyIDs.Values)
                            {
                                if ((int)m.WParam == (int)i)
                                {
                                    OnHotkey((int)m.WParam); return true;
                                }
                            }
                        }
                    }
                }
                // False lets every unmatched message continue to normal dispatch.
                return false;
            }
        }

        /// <summary>
        /// Static, so one flag sets for every Hotkey instance whether key-up messages are
        /// forwarded.
        /// </summary>
        private static bool ispoint = false;

        /// <summary>
        /// Static, so registrations from all Hotkey instances share one table, and each instance's
        /// PreFilterMessage matches against all of them.
        /// </summary>
        private static Hashtable keyIDs = new Hashtable();
        
        private static ArrayList upanddownlist = new ArrayList();

        private enum tipstatus
        {
            None,
            Tip,
            Listbox
        }
    }
}
