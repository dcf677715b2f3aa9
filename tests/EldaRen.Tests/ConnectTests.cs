/*
 * Drives Main through its device menu and the Connect, Disconnect and ModifyName dialogs against
 * simulated Bluetooth desks. Each test raises control events through the App helpers, then polls
 * with App.Until until the window or the desk reaches the state it expects. DeviceMenu opens the
 * MACinputset menu and clicks one item, and TypeAddress builds on it to type an address into
 * Connect. WaitConnected is the common point at which a test knows the link is up. SavedName reads
 * Bleconnect.xml back from the startup folder to check what the program persisted. The "App"
 * collection keeps xUnit from running these tests in parallel with the others that share the same
 * process-wide state.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using EldaRen.cuscontrols;
using Xunit;

namespace EldaRen.Tests
{
    /// <summary>Connecting to a desk through the device menu and Connect.</summary>
    [Collection("App")]
    public class ConnectTests
    {
        /// <summary>
        /// The second simulated desk's address, in the same lowercase hex form ("x") that the tests
        /// compare with BleHelper's current address and with the saved entries.
        /// </summary>
        private static string DeskB => Windows.Devices.Bluetooth.SimulatedDesk.All[1].Address.ToString("x");

        /// <summary>Opens the device menu beside the desk name and clicks one of its items.</summary>
        private static void DeviceMenu(Main main, string item)
        {
            // The menu form exists only after this mouse click, so OpenForm must come after it.
            App.Raise(App.Get<Control>(main, "pan_blemacset"), "OnMouseClick");
            Form menu = App.OpenForm<MACinputset>();
            App.Raise(App.Get<Control>(menu, item), "OnClick", System.EventArgs.Empty);
        }

        private static void Click(Form form, string control)
        {
            App.Raise(App.Get<Control>(form, control), "OnClick", System.EventArgs.Empty);
        }

        private static string SavedName(string mac)
        {
            var doc = new XmlDocument();
            doc.Load(Path.Combine(App.StartupPath, "Bleconnect.xml"));
            // Skips the first child of the root and matches the rest by their Mac element. The
            // result is null when no entry has the address. SingleOrDefault throws if the address
            // is stored twice, so a duplicate entry fails the test.
            return doc.SelectSingleNode("main").ChildNodes.Cast<XmlNode>().Skip(1)
                .Where(n => n["Mac"].InnerText == mac).Select(n => n["Name"].InnerText).SingleOrDefault();
        }

        private static void WaitConnected(Main main, string mac)
        {
            // Waits for both the current device's address and the enabled Up button, so a test
            // never goes on with the address set while the desk buttons are still off.
            App.Until(() => App.Get<DraleNo.BleHelper>(main, "ble").CurrentDevice?.BluetoothAddress.ToString("x") == mac
                && App.Get<Control>(main, "rpan_btn_up").Enabled, "the desk " + mac);
        }

        [Fact]
        public void MacTypedInConnectConnectsAndIsSaved()
        {
            Main main = App.StartMain();
            string mac = App.DeskA.Address.ToString("x");
            TypeAddress(main, "lbl_macisconnectble", mac);

            WaitConnected(main, mac);
            // "72" is desk A's starting height: 720 in the simulator's tenths, divided by 10 as
            // MoveUp shows.
            App.Until(() => App.Get<Label>(main, "lbl_deskheight").Text == "72", "the desk's height");
            // A desk that has never been renamed is saved with its address as its name.
            Assert.Equal(mac, SavedName(mac));
        }

        private static void TypeAddress(Main main, string menuItem, string mac)
        {
            // The menuItem decides how Connect opens: lbl_macisconnectble when no desk is held,
            // lbl_macischangeble to switch from a connected one.
            DeviceMenu(main, menuItem);
            Form connect = App.OpenForm<Connect>();
            App.Ui(() => App.Get<TextBox>(connect, "tbx_macinput").Text = mac);
            Click(connect, "pan_btn_connect");
        }

        /// <summary>Up starts the desk and a second Up stops it (the shipped toggle mode); waits until the window shows where it stopped.</summary>
        private static void MoveUp(Main main, Windows.Devices.Bluetooth.SimulatedDesk desk)
        {
            // Toggle mode: the first mouse-down starts the move, and the wait makes sure the desk
            // has really moved before the second mouse-down stops it.
            int start = desk.Height;
            App.Raise(App.Get<Control>(main, "rpan_btn_up"), "OnMouseDown");
            App.Until(() => desk.Height > start, "the desk " + desk.Name + " moving");
            App.Raise(App.Get<Control>(main, "rpan_btn_up"), "OnMouseDown");
            // The simulated height is in tenths, so a stop at 725 must show "72.5" and one at 730
            // shows "73".
            App.Until(() => App.Get<Label>(main, "lbl_deskheight").Text == (desk.Height / 10.0).ToString(), "the new height shown");
        }

        [Fact]
        public void ConnectingChangesTheWindowOnItsOwnThreadOnly()
        {
            Main main = App.StartMain();
            // Reads the id on the UI thread itself, so any handler running under a different id
            // ran off that thread.
            int ui = App.Ui(() => Thread.CurrentThread.ManagedThreadId);
            var offThread = new ConcurrentBag<string>();
            string[] boxes = { "tbx_memorypos1", "tbx_memorypos2", "tbx_memorypos3", "tbx_memorypos4", "tbx_limitup", "tbx_limitdown", "lbl_deskheight" };
            // Covers the seven boxes plus the name label and the Up button. Any TextChanged or
            // EnabledChanged raised on another thread adds the control's name to offThread.
            foreach (string name in boxes.Concat(new[] { "lbl_macaddressconnect", "rpan_btn_up" }))
            {
                EventHandler record = (sender, e) =>
                {
                    if (Thread.CurrentThread.ManagedThreadId != ui)
                    {
                        offThread.Add(name);
                    }
                };
                App.Get<Control>(main, name).TextChanged += record;
                App.Get<Control>(main, name).EnabledChanged += record;
            }
            TypeAddress(main, "lbl_macisconnectble", App.DeskA.Address.ToString("x"));

            App.Until(() => App.Get<Control>(main, "rpan_btn_up").Enabled && App.Get<Label>(main, "lbl_deskheight").Text == "72", "the desk's height");
            // Gives updates that arrive after the wait's condition time to fire, so late
            // off-thread changes are still recorded.
            Thread.Sleep(1000);
            // Expected texts in the order of boxes: memory 1 to 4, up limit, down limit, then the
            // height.
            Assert.Equal(new[] { "75", "110", "90", "100", "127", "62", "72" }, App.Ui(() => boxes.Select(b => App.Get<Control>(main, b).Text).ToArray()));
            Assert.Empty(offThread);
        }

        [Fact]
        public void RightAddressTypedAfterAWrongOneConnects()
        {
            Main main = App.StartMain();
            // An address that matches no simulated desk: after 1.5 s no device is current. The
            // right address must then still connect, so the failed attempt must leave nothing that
            // blocks the next one.
            TypeAddress(main, "lbl_macisconnectble", "001122334455");
            System.Threading.Thread.Sleep(1500);
            Assert.Null(App.Get<DraleNo.BleHelper>(main, "ble").CurrentDevice);

            TypeAddress(main, "lbl_macisconnectble", App.DeskA.Address.ToString("x"));
            WaitConnected(main, App.DeskA.Address.ToString("x"));
            App.Until(() => App.Get<Label>(main, "lbl_deskheight").Text == "72", "the desk's height");
        }

        [Fact]
        public void SwitchedDeskIsTheOneThatMoves()
        {
            Main main = App.ConnectedMain();
            var deskB = Windows.Devices.Bluetooth.SimulatedDesk.All[1];
            // Switching through the scan list: selecting DESK-B alone starts the connection, with
            // no button to press.
            DeviceMenu(main, "lbl_macischangeble");
            ListBox found = App.Get<ListBox>(App.OpenForm<Connect>(), "tplbx_bleadd");
            App.Until(() => found.Items.Contains("DESK-B"), "desk B in the scan list");
            App.Ui(() => found.SelectedItem = "DESK-B");
            WaitConnected(main, DeskB);
            MoveUp(main, deskB);
            // Desk A stays at 720 (shown as 72) while desk B moves, so the Up button drives only
            // the current desk.
            Assert.Equal(720, App.DeskA.Height);

            // Switches back by typed address. Moving A afterwards must leave B's height exactly
            // where it stopped.
            TypeAddress(main, "lbl_macischangeble", App.DeskA.Address.ToString("x"));
            WaitConnected(main, App.DeskA.Address.ToString("x"));
            int heightB = deskB.Height;
            MoveUp(main, App.DeskA);
            Assert.Equal(heightB, deskB.Height);
        }

        [Fact]
        public void DeskFromTheScanListBecomesTheCurrentDeskAndCanBeRenamed()
        {
            Main main = App.ConnectedMain();
            DeviceMenu(main, "lbl_macischangeble");
            Form connect = App.OpenForm<Connect>();
            ListBox found = App.Get<ListBox>(connect, "tplbx_bleadd");
            App.Until(() => found.Items.Contains("DESK-B"), "desk B in the scan list");
            App.Ui(() => found.SelectedItem = "DESK-B");

            WaitConnected(main, DeskB);
            // Desk B has no saved name yet, so both NoticeTime.macaddress and the name label hold
            // its address.
            Assert.Equal(DeskB, NoticeTime.macaddress);
            Assert.Equal(DeskB, App.Ui(() => App.Get<Label>(main, "lbl_macaddressconnect").Text));

            // A language file's entry for the name box does not replace the desk's name.
            Language.DicLanguage["tbx_macinputname"] = "Name";
            DeviceMenu(main, "lbl_macischangename");
            Form rename = App.OpenForm<ModifyName>();
            // The box starts with the current connection's name rather than the language entry set
            // just above.
            Assert.Equal(NoticeTime.bleconnectname, App.Ui(() => App.Get<TextBox>(rename, "tbx_macinputname").Text));
            App.Ui(() => App.Get<TextBox>(rename, "tbx_macinputname").Text = "");
            // Saving an empty name shows the error label and leaves the saved name as the address.
            Click(rename, "lbl_modifynamesave");
            Assert.True(App.Ui(() => App.Get<Label>(rename, "lbl_maciserrortext").Visible));
            Assert.Equal(DeskB, SavedName(DeskB));

            App.Ui(() => App.Get<TextBox>(rename, "tbx_macinputname").Text = "Standing desk");
            Click(rename, "lbl_modifynamesave");
            // Only B's entry changes: A's entry keeps its address as its name, and the main
            // window's label shows the new name.
            Assert.Equal("Standing desk", SavedName(DeskB));
            Assert.Equal(App.DeskA.Address.ToString("x"), SavedName(App.DeskA.Address.ToString("x")));
            Assert.Equal("Standing desk", App.Ui(() => App.Get<Label>(main, "lbl_macaddressconnect").Text));
        }

        [Fact]
        public void SavedDeskPickedInConnectConnects()
        {
            Main main = App.ConnectedMain();
            DeviceMenu(main, "lbl_macischangeble");
            Form connect = App.OpenForm<Connect>();
            ListBox found = App.Get<ListBox>(connect, "tplbx_bleadd");
            App.Until(() => found.Items.Contains("DESK-B"), "desk B in the scan list");
            App.Ui(() => found.SelectedItem = "DESK-B");
            WaitConnected(main, DeskB);

            DeviceMenu(main, "lbl_macischangeble");
            connect = App.OpenForm<Connect>();
            // lbl_searchdesk shows the saved desks in ucListExt1, whose rows follow the order of
            // lbx_bleconnected.
            Click(connect, "lbl_searchdesk");
            UCListExt saved = App.Get<UCListExt>(connect, "ucListExt1");
            int row = App.Ui(() => App.Get<ListBox>(connect, "lbx_bleconnected").Items.IndexOf(App.DeskA.Address.ToString("x")));
            // The click's y is the row index times ItemHeight plus 5, which lands inside that row.
            // For example, row 1 with an ItemHeight of 30 gives y = 35.
            App.Raise(saved, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, row * saved.ItemHeight + 5, 0));

            WaitConnected(main, App.DeskA.Address.ToString("x"));
            // Picking a saved desk also closes Connect.
            Assert.True(App.Ui(() => connect.IsDisposed));
        }

        [Fact]
        public void DisconnectThenReconnect()
        {
            Main main = App.ConnectedMain();
            // After a switch by typed address, which scans while a desk is held.
            TypeAddress(main, "lbl_macischangeble", DeskB);
            // isconnected comes from the link's status poll, so disconnecting before it is set
            // would test a link the program has not yet confirmed.
            WaitConnected(main, DeskB);
            App.Until(() => App.Get<DraleNo.BleHelper>(main, "ble").isconnected, "the link's status poll");
            DeviceMenu(main, "lbl_macisdisconnect");
            Form disconnect = App.OpenForm<Disconnect>();
            Click(disconnect, "lbl_ok_disconnect");
            // Disconnecting turns the desk buttons off and, after 1.5 s, leaves no current device.
            App.Until(() => !App.Get<Control>(main, "rpan_btn_up").Enabled, "the desk's buttons off");
            System.Threading.Thread.Sleep(1500);
            Assert.Null(App.Get<DraleNo.BleHelper>(main, "ble").CurrentDevice);

            // Reconnect goes back to desk B with no dialog, so the program keeps the last desk
            // after a disconnect.
            DeviceMenu(main, "lbl_macisreconnect");
            WaitConnected(main, DeskB);
        }
    }
}
