using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.Advertisement;

namespace EldaRen.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread with a message loop, as Program.Main does, and
    /// starts each test from the shipped data files and a fresh Main.
    /// </summary>
    public static class App
    {
        private static readonly Control marshal;

        static App()
        {
            var ready = new ManualResetEvent(false);
            Control created = null;
            var thread = new Thread(() =>
            {
                try
                {
                    created = new Control();
                    created.CreateControl();
                }
                finally
                {
                    ready.Set();
                }
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            marshal = created ?? throw new InvalidOperationException("No display for the forms");
        }

        public static string StartupPath => Application.StartupPath;

        /// <summary>The Main of this test, once its constructor has finished.</summary>
        public static Main Current { get; private set; }

        public static T Ui<T>(Func<T> action)
        {
            return (T)marshal.Invoke(action);
        }

        public static void Ui(Action action)
        {
            marshal.Invoke(action);
        }

        /// <summary>Runs the action on the UI thread without waiting, for what opens a modal dialog.</summary>
        public static void Post(Action action)
        {
            marshal.BeginInvoke(action);
        }

        public static void Until(Func<bool> condition, string what, int seconds = 15)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Ui(condition))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("Timed out waiting for: " + what);
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Closes the forms of the previous test, drops the handlers that earlier forms left on
        /// static events (the program only ever has one Main), puts back the shipped data files and
        /// the stand-in desks' starting state, and starts a new Main, past the novice guide. A
        /// restart keeps the files as the last run left them.
        /// </summary>
        public static Main StartMain(Action beforeStart = null, bool modal = false, bool restart = false)
        {
            CloseForms();
            foreach (Type type in new[] { typeof(Main), typeof(DraleNo.BleHelper) }.SelectMany(t => t.Assembly.GetTypes()))
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (typeof(Delegate).IsAssignableFrom(field.FieldType))
                    {
                        field.SetValue(null, null);
                    }
                }
            }
            string data = Path.Combine(StartupPath, "..", "..", "data");
            foreach (string file in restart ? new string[0] : Directory.GetFiles(data, "*.xml"))
            {
                File.Copy(file, Path.Combine(StartupPath, Path.GetFileName(file)), true);
            }
            // Back to the static state a new process starts with.
            typeof(Main).TypeInitializer.Invoke(null, null);
            Language.DicLanguage.Clear();
            if (!restart)
            {
                typeof(NoticeTime).TypeInitializer.Invoke(null, null);
            }
            foreach (SimulatedDesk desk in SimulatedDesk.All)
            {
                desk.Height = 720;
                desk.UpLimit = null;
                desk.DownLimit = null;
                desk.ErrorCode = null;
            }
            SimulatedDesk.BluetoothOff = false;
            string settings = Path.Combine(StartupPath, "heightsave.xml");
            if (!restart)
            {
                File.WriteAllText(settings, File.ReadAllText(settings).Replace("<isnovice>True</isnovice>", "<isnovice>False</isnovice>"));
            }
            beforeStart?.Invoke();
            // The window is shown, as Application.Run shows it.
            Current = null;
            if (modal)
            {
                // The constructor opens a modal dialog, so nothing waits for it.
                Post(() => (Current = new Main()).Show());
                return null;
            }
            return Ui(() =>
            {
                (Current = new Main()).Show();
                return Current;
            });
        }

        /// <summary>Sets an element of the settings file that the next Main reads.</summary>
        public static void Setting(string name, string value)
        {
            string settings = Path.Combine(StartupPath, "heightsave.xml");
            var doc = new System.Xml.XmlDocument();
            doc.Load(settings);
            doc.SelectSingleNode("main/" + name).InnerText = value;
            doc.Save(settings);
        }

        /// <summary>Starts Main with desk A's address saved, and waits until it shows the desk's height.</summary>
        public static Main ConnectedMain(Action beforeStart = null)
        {
            Main main = StartMain(() =>
            {
                Setting("macaddress", DeskA.Address.ToString("x"));
                beforeStart?.Invoke();
            });
            Until(() => Get<Label>(main, "lbl_deskheight").Text == "72", "the desk's height");
            Until(() => Get<DraleNo.BleHelper>(main, "ble").isconnected, "the link's status poll");
            return main;
        }

        public static SimulatedDesk DeskA => SimulatedDesk.All[0];

        /// <summary>
        /// Ends the previous program run as its exit would: its timers and Bluetooth link stop and
        /// its windows close.
        /// </summary>
        public static void CloseForms()
        {
            var forms = Ui(() => Application.OpenForms.Cast<Form>().Concat(new[] { Current }).Where(f => f != null).Distinct().ToList());
            foreach (object field in forms.SelectMany(Fields).OfType<System.Timers.Timer>())
            {
                ((System.Timers.Timer)field).Dispose();
            }
            Thread.Sleep(300);
            Ui(() =>
            {
                foreach (Form form in forms)
                {
                    foreach (DraleNo.BleHelper ble in Fields(form).OfType<DraleNo.BleHelper>())
                    {
                        Fields(ble).OfType<BluetoothLEAdvertisementWatcher>().FirstOrDefault()?.Stop();
                        ble.Dispose();
                    }
                    form.Dispose();
                }
            });
        }

        private static System.Collections.Generic.IEnumerable<object> Fields(object owner)
        {
            return owner.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(owner));
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Raises a control's event the way a click does, through its protected On… method.</summary>
        public static void Raise(Control control, string onMethod, EventArgs args = null)
        {
            Ui(() => Call(control, onMethod, args ?? new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
        }

        /// <summary>Clicks the settings button, then item in its menu, which closes the menu.</summary>
        public static void OpenSettingsItem(Main main, string item)
        {
            Raise(Get<Control>(main, "rpan_btn_setting"), "OnMouseClick");
            Form menu = OpenForm<MainSetForm>();
            Raise(Get<Control>(menu, item), "OnClick", EventArgs.Empty);
            Xunit.Assert.True(Ui(() => menu.IsDisposed));
        }

        public static Form OpenForm<T>() where T : Form
        {
            return Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault());
        }
    }
}
