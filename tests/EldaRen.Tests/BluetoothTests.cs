using System.Collections;
using System.Collections.Concurrent;
using System.Windows.Forms;
using DraleNo;
using Windows.Devices.Bluetooth;
using Xunit;

namespace EldaRen.Tests
{
    /// <summary>BleHelper as Main joins it, against the stand-in desk.</summary>
    [Collection("App")]
    public class BluetoothTests
    {
        [Fact]
        public void ScanConnectsTheSavedDeskAndShowsItsHeightAndRange()
        {
            Main main = App.ConnectedMain();
            BleHelper ble = App.Get<BleHelper>(main, "ble");
            Assert.Equal("0000ff01-0000-1000-8000-00805f9b34fb", ble.CurrentWriteCharacteristic.Uuid.ToString());
            Assert.Equal("0000ff02-0000-1000-8000-00805f9b34fb", ble.CurrentNotifyCharacteristic.Uuid.ToString());
            // The desk's Low 620 and Top 1270 tenths of a cm arrive as 62cm and 127cm.
            App.Until(() => App.Get<Label>(main, "lbl_downheight").Text == "62cm" && App.Get<Label>(main, "lbl_upheight").Text == "127cm", "the desk's range");
            App.Until(() => App.Get<Control>(main, "rpan_btn_up").Enabled, "the desk's buttons");
        }

        [Fact]
        public void RepliesArriveAsMessages()
        {
            Main main = App.ConnectedMain();
            BleHelper ble = App.Get<BleHelper>(main, "ble");
            var replies = new BlockingCollection<Hashtable>();
            // MessageChanged may be raised off the test thread, so replies go into a thread-safe
            // queue that Next reads with a timeout.
            ble.MessageChanged += (type, hst) => replies.Add(hst);

            ble.Write(ble.PostCommandGetHeightRange);
            Hashtable range = Next(replies, "DeskRange");
            Assert.Equal("127", range["DeskTop"]);
            Assert.Equal("62", range["DeskLow"]);

            ble.Write(ble.PostCommandUp);
            // StartMain sets the height to 720; one Up moves it Step 5 tenths to 725, shown as
            // 72.5.
            Assert.Equal("72.5", Next(replies, "DeskHeight")["Num"]);

            // While ErrorCode is set, the desk answers a move with command 0x02 and this byte
            // instead of moving; hex 0A is 10, so the reply reads E10.
            App.DeskA.ErrorCode = "0A";
            ble.Write(ble.PostCommandUp);
            Assert.Equal("E10", Next(replies, "DeskError")["Num"]);
            // Replies reach the window on pool threads in no set order, so the error is sent until it stays.
            App.Until(() =>
            {
                ble.Write(ble.PostCommandUp);
                return App.Get<Label>(main, "lbl_deskheight").Text == "E10";
            }, "the error on the main window");
            // Still 725 from the first Up, since no Up sent in error moved the desk.
            Assert.Equal(725, App.DeskA.Height);
        }

        [Fact]
        public void GoToHeightFrameBringsTheDeskThere()
        {
            Main main = App.ConnectedMain();
            BleHelper ble = App.Get<BleHelper>(main, "ble");
            // Each 0x1B frame moves the desk at most Step 5 tenths toward its target, so 720 to
            // 805 takes 17 writes; the loop allows 30 and stops once the height is reached.
            for (int i = 0; i < 30 && App.DeskA.Height != 805; i++)
            {
                ble.Write(ble.GetSpecifiedHeight(80.5));
                System.Threading.Thread.Sleep(20);
            }
            App.Until(() => App.Get<Label>(main, "lbl_deskheight").Text == "80.5", "the new height");
        }

        [Fact]
        public void BluetoothOffOpensTheBluetoothPrompt()
        {
            // With Bluetooth off, Main's constructor shows the prompt modally, so modal: true
            // posts the start and returns no Main.
            App.StartMain(() =>
            {
                App.Setting("macaddress", App.DeskA.Address.ToString("x"));
                SimulatedDesk.BluetoothOff = true;
            }, modal: true);
            App.Until(() => App.OpenForm<BleOpen>() != null, "the Bluetooth prompt");
            App.Ui(() => App.OpenForm<BleOpen>().Close());
            // Closing the prompt lets the constructor return, and only then does the posted start
            // assign Current.
            App.Until(() => App.Current != null, "the rest of Main's start");
        }

        [Fact]
        public void TurnOnInTheBluetoothPromptStartsSettingsAndTheWindowsStay()
        {
            Main main = App.StartMain(() => SimulatedDesk.BluetoothOff = true);
            App.Raise(App.Get<Control>(main, "pan_blemacset"), "OnMouseClick");
            Control item = App.Get<Control>(App.OpenForm<MACinputset>(), "lbl_macisconnectble");
            // Connect's scan fails and Main shows the prompt modally, so nothing waits for the click.
            App.Post(() => App.Call(item, "OnClick", System.EventArgs.Empty));
            App.Until(() => App.OpenForm<BleOpen>() != null, "the Bluetooth prompt");
            // Started from the output folder as the README says, where the Settings stand-in lies.
            string folder = System.Environment.CurrentDirectory;
            System.Environment.CurrentDirectory = App.StartupPath;
            try
            {
                App.Raise(App.Get<Control>(App.OpenForm<BleOpen>(), "lbl_bleopenok"), "OnClick", System.EventArgs.Empty);
            }
            finally
            {
                // Put back even if the click throws, because the later tests in the collection
                // share this process's current directory.
                System.Environment.CurrentDirectory = folder;
            }
            Assert.NotNull(App.OpenForm<BleOpen>());
            Assert.False(main.IsDisposed);
            App.Ui(() => App.OpenForm<BleOpen>().Close());
            // Once the modal prompt closes, the flow that showed it goes on and opens Connect.
            App.Until(() => App.OpenForm<Connect>() != null, "Connect");
        }

        [Fact]
        public void AnAddressThatNoDeskHasGivesNoDevice()
        {
            Main main = App.StartMain(() => App.Setting("macaddress", "abcdef012345"));
            System.Threading.Thread.Sleep(1500);
            Assert.Null(App.Get<BleHelper>(main, "ble").CurrentDevice);
            Assert.False(App.Ui(() => App.Get<Control>(main, "rpan_btn_up").Enabled));
        }

        [Fact]
        public void AReconnectToADeskOutOfRangeAddsNoDevice()
        {
            Main main = App.ConnectedMain();
            BleHelper ble = App.Get<BleHelper>(main, "ble");
            // The id that a reconnect builds, for an address that no desk in range has.
            App.Call(ble, "Matching", "BluetoothLE#BluetoothLE00:15:5d:0a:0b:0c-aa:bb:cc:dd:ee:ff");
            System.Threading.Thread.Sleep(500);
            // A desk out of range must not leave a null entry in DeviceList.
            Assert.DoesNotContain(null, App.Get<System.Collections.Generic.List<BluetoothLEDevice>>(ble, "DeviceList"));
        }

        private static Hashtable Next(BlockingCollection<Hashtable> replies, string type)
        {
            Hashtable hst;
            // Each TryTake waits up to 5 s; replies of other types are dropped and the wait starts
            // again, so this throws only after 5 s with no reply at all.
            while (replies.TryTake(out hst, 5000))
            {
                if ((string)hst["Type"] == type)
                {
                    return hst;
                }
            }
            throw new System.TimeoutException("No " + type + " reply");
        }
    }
}
