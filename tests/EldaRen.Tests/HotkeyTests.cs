/*
 * Exercises the Hotkey dialog, opened through the settings menu, together with the hotkeys Main
 * registers. Keys pressed into the dialog's boxes are saved, shown on Main's labels, written to
 * heightsave.xml and counted through Main's private static keyIDs table. Between start and
 * restart, the NoticeTime string fields are blanked, so the second start can only show what it
 * reads back from the file. A second test registers hotkeys directly through NoticeTime and
 * HotkeyChanged, then calls OnHotkey with their ids to move and stop the desk.
 */
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace EldaRen.Tests
{
    /// <summary>The Hotkey dialog and the hotkeys that Main registers, shows and saves.</summary>
    [Collection("App")]
    public class HotkeyTests
    {
        private static void Press(Form dialog, string box, Keys keys)
        {
            // Sends the combined Keys value, modifier and key together, as a single KeyDown to the
            // box.
            App.Raise(App.Get<Control>(dialog, box), "OnKeyDown", new KeyEventArgs(keys));
        }

        private static Form OpenHotkeyDialog(Main main)
        {
            App.Raise(App.Get<Control>(main, "rpan_btn_setting"), "OnMouseClick");
            App.Raise(App.Get<Control>(App.OpenForm<MainSetForm>(), "lbl_mainset_hotkey"), "OnClick", System.EventArgs.Empty);
            return App.OpenForm<Hotkey>();
        }

        /// <summary>
        /// Reads Main's private static keyIDs Hashtable by reflection. Its Count is the number of
        /// hotkeys registered at that moment.
        /// </summary>
        private static int Registered => ((Hashtable)typeof(Main).GetField("keyIDs", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Count;

        private static void AssertShown(Main main)
        {
            Assert.Equal("Control+U", App.Ui(() => App.Get<Label>(main, "lbl_hotkeyup").Text));
            Assert.Equal("Control+S", App.Ui(() => App.Get<Label>(main, "lbl_hotkeystop").Text));
            Assert.Equal("Control+D2", App.Ui(() => App.Get<Label>(main, "lbl_hotkeymemorypos2").Text));
            // Three registrations: one each for Up, Stop and memory 2.
            Assert.Equal(3, Registered);
        }

        [Fact]
        public void SavedHotkeysAreRegisteredShownAndComeBackAfterARestart()
        {
            Main main = App.StartMain();
            Form dialog = OpenHotkeyDialog(main);
            Press(dialog, "tbx_hotkeyup", Keys.Control | Keys.U);
            Press(dialog, "tbx_hotkeystop", Keys.Control | Keys.S);
            Press(dialog, "tbx_hotkeymemory2", Keys.Control | Keys.D2);
            App.Raise(App.Get<Control>(dialog, "pan_btn_hotkeysave"), "OnClick", System.EventArgs.Empty);
            AssertShown(main);

            var saved = new XmlDocument();
            saved.Load(Path.Combine(App.StartupPath, "heightsave.xml"));
            // The file stores the modifier by its Keys name "ControlKey" and the key on its own,
            // while the memory text keeps the shown form "Control+D2".
            Assert.Equal("ControlKey", saved.SelectSingleNode("main/stopfirstkey").InnerText);
            Assert.Equal("S", saved.SelectSingleNode("main/stoplastkey").InnerText);
            Assert.Equal("Control+D2", saved.SelectSingleNode("main/memorypos2text").InnerText);

            // Clears every public static string field of NoticeTime whose name ends in "key" or
            // "text". The restart can then pass AssertShown only by reloading them from the file.
            foreach (FieldInfo field in typeof(NoticeTime).GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                if (field.FieldType == typeof(string) && (field.Name.EndsWith("key") || field.Name.EndsWith("text")))
                {
                    field.SetValue(null, "");
                }
            }
            main = App.StartMain(restart: true);
            AssertShown(main);
            dialog = OpenHotkeyDialog(main);
            Assert.Equal("Control+S", App.Ui(() => App.Get<TextBox>(dialog, "tbx_hotkeystop").Text));

            // Delete removes every registration, leaving keyIDs empty.
            App.Raise(App.Get<Control>(dialog, "pan_btn_hotkeydelete"), "OnClick", System.EventArgs.Empty);
            Assert.Equal(0, Registered);
        }

        [Fact]
        public void UpHotkeyMovesTheDeskAndStopHotkeyStopsIt()
        {
            Main main = App.ConnectedMain();
            NoticeTime.upfirstkey = "Control";
            NoticeTime.uplastkey = "U";
            NoticeTime.uptext = "Control+U";
            NoticeTime.stopfirstkey = "Control";
            NoticeTime.stoplastkey = "S";
            NoticeTime.stoptext = "Control+S";
            // HotkeyChanged registers the hotkeys from the NoticeTime fields set above, without
            // the dialog.
            App.Ui(() => App.Call(main, "HotkeyChanged"));

            // Calls OnHotkey with the id Main keeps in Hotkeyup, on the UI thread.
            App.Ui(() => main.OnHotkey(App.Get<int>(main, "Hotkeyup")));
            // 740 is two units (20 tenths) above desk A's starting 720.
            App.Until(() => App.DeskA.Height >= 740, "the desk going up");
            App.Ui(() => main.OnHotkey(App.Get<int>(main, "Hotkeystop")));
            // Stop turns uptimer off at once. After 300 ms to settle, the height must not change
            // over a further 600 ms.
            Assert.False(App.Get<System.Timers.Timer>(main, "uptimer").Enabled);
            System.Threading.Thread.Sleep(300);
            int stopped = App.DeskA.Height;
            System.Threading.Thread.Sleep(600);
            Assert.Equal(stopped, App.DeskA.Height);

            // The dialog opens again on a hotkey stored with the Ctrl modifier's name.
            NoticeTime.upfirstkey = "Control";
            // Reopening the dialog must show the stored Control+U in the Up box.
            Form dialog = OpenHotkeyDialog(main);
            Assert.Equal("Control+U", App.Ui(() => App.Get<TextBox>(dialog, "tbx_hotkeyup").Text));
        }
    }
}
