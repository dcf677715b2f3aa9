using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Windows.Devices.Bluetooth;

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
                created = new Control();
                created.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            marshal = created;
        }

        public static string StartupPath => Application.StartupPath;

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
        /// the stand-in desks' starting state, and starts a new Main, past the novice guide.
        /// </summary>
        public static Main StartMain(Action beforeStart = null)
        {
            Ui(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    form.Dispose();
                }
            });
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
            foreach (string file in Directory.GetFiles(data, "*.xml"))
            {
                File.Copy(file, Path.Combine(StartupPath, Path.GetFileName(file)), true);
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
            File.WriteAllText(settings, File.ReadAllText(settings).Replace("<isnovice>True</isnovice>", "<isnovice>False</isnovice>"));
            beforeStart?.Invoke();
            return Ui(() =>
            {
                var main = new Main();
                main.Show();
                return main;
            });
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

        public static Form OpenForm<T>() where T : Form
        {
            return Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault());
        }
    }
}
