/*
 * Main is the main window of a desk-control program. The constructor loads saved settings, fills
 * the list boxes, and wires this window to a BLE helper and to static events that other forms and
 * mascot controls raise. If a desk MAC address was saved, it also starts the device watcher.
 * Afterwards the handlers react to those events: they reconnect or drop the desk, restart the
 * reminder countdown, clamp and save desk heights, and open child forms placed relative to this
 * window. The handlers share the device, service and characteristic lists, the reminder timer, and
 * the static NoticeTime settings, which most of them change and then persist with
 * NoticeTime.updatexml.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using DraleNo;
using EldaRen.cuscontrols;
namespace EldaRen
{
    public partial class Main : Form
    {
        #region variable
        /// <summary>
        /// Stays null until ChloeChanged(true) creates it. After ChloeChanged(false) disposes it,
        /// the next open builds a new one rather than reusing it.
        /// </summary>
        private Mascot mascot;
        /// <summary>
        /// One helper serves the window for its whole life. Macaddresstransformadded,
        /// BleMatchChanged and Disconnectchanged call Dispose on it and then go on using the same
        /// instance, so the watcher and matching calls must work on a helper that was disposed
        /// before.
        /// </summary>
        private BleHelper ble = new BleHelper();
        /// <summary>
        /// Every System.Timers.Timer field here raises Elapsed on this window's thread, through
        /// SynchronizingObject. noticetimer, remindertimer and timermove are Windows Forms timers and
        /// tick there too.
        /// </summary>
        private System.Timers.Timer connectstatustimer = new System.Timers.Timer();
        /// <summary>
        /// Its Tick goes to noticetimer_Tick, wired in the constructor.
        /// </summary>
        private System.Windows.Forms.Timer noticetimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// uptimer, downtimer and the four memory-position timers each get their own Elapsed
        /// handler in the constructor.
        /// </summary>
        private System.Timers.Timer uptimer = new System.Timers.Timer();
        private System.Timers.Timer downtimer = new System.Timers.Timer();
        private System.Timers.Timer memorypos1timer = new System.Timers.Timer();
        private System.Timers.Timer memorypos2timer = new System.Timers.Timer();
        private System.Timers.Timer memorypos3timer = new System.Timers.Timer();
        private System.Timers.Timer memorypos4timer = new System.Timers.Timer();
        /// <summary>
        /// Most settings live in static NoticeTime members. This instance serves the init and save
        /// calls and raises DeskStatusChanged, which is routed to deskstatus.
        /// </summary>
        private NoticeTime nt = new NoticeTime();
        /// <summary>
        /// Cleared together with GattDeviceServices and GattCharacteristics whenever a scan
        /// restarts, a desk is matched or the desk is disconnected, so entries from an older desk
        /// never mix with the new one's.
        /// </summary>
        private List<BluetoothLEDevice> DeviceList = new List<BluetoothLEDevice>();
        /// <summary>
        /// Set to NoticeTime.macaddress each time the watcher is started or a desk is matched here.
        /// </summary>
        private string currentinputmacaddress = "";
        private List<GattDeviceService> GattDeviceServices = new List<GattDeviceService>();
        private List<GattCharacteristic> GattCharacteristics = new List<GattCharacteristic>();
        /// <summary>
        /// Set to true by Disconnectchanged when the user asks to disconnect.
        /// </summary>
        private bool isinitdisconnect = false;
        private bool isnormal = true;
        /// <summary>
        /// DeskRangeForm_DeskRangeFormChanged clamps heights to desklowpos and desktoppos. While
        /// both are still 0, any positive sit or stand height is clamped to 0.
        /// </summary>
        private double desklowpos = 0, desktoppos = 0, desklowlimit = 0, desktoplimit = 0, deskmemorypos1 = 0, deskmemorypos2 = 0, deskmemorypos3 = 0, deskmemorypos4 = 0, customerdeskmemorypos1 = 0, customerdeskmemorypos2 = 0, customerdeskmemorypos3 = 0, customerdeskmemorypos4 = 0;
        private double noticeheight = 0;
        private int limitstatus = 0;
        private string noticecommand = "";
        private Keys upfirstkey = Keys.None, uplastkey = Keys.None, downfirstkey = Keys.None, downlastkey = Keys.None, memorypos1firstkey = Keys.None, memorypos1lastkey = Keys.None,
            memorypos2firstkey = Keys.None, memorypos2lastkey = Keys.None, memorypos3firstkey = Keys.None, memorypos3lastkey = Keys.None, memorypos4firstkey = Keys.None, memorypos4lastkey = Keys.None;
        private int Hotkeyup = 0;
        private int Hotkeydown = 0;
        private int Hotkeymemorypos1 = 0;
        private int Hotkeymemorypos2 = 0;
        private int Hotkeymemorypos3 = 0;
        private int Hotkeymemorypos4 = 0;
        private Keys stopfirstkey = Keys.None, stoplastkey = Keys.None;
        private int Hotkeystop = 0;
        /// <summary>
        /// True while a mascot up or down button is held: the key-down handlers set it and the
        /// key-up handlers clear it, each before calling the matching motion method.
        /// </summary>
        private bool ismouseclick = false;
        /// <summary>
        /// ReleaseCapture and SendMessage are used only by the two title-panel MouseDown handlers
        /// to drag the window.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        private Hotkey hotkey;
        private bool isshowhotkeytext = false;
        private string resourcepath = NoticeTime.getresourcepath();
        private MainSetForm msf;
        private MACinputset macinput;
        /// <summary>
        /// rsttimer and rstwaittimer are in the constructor's SynchronizingObject loop, so their
        /// Elapsed runs on this window's thread.
        /// </summary>
        private System.Timers.Timer rsttimer = new System.Timers.Timer();
        private System.Timers.Timer rstwaittimer = new System.Timers.Timer();
        private bool isstop = false;
        private double waitnum = 0;
        private bool isnatural = true;
        private bool islimitup = false;
        private bool islimitdown = false;
        private bool isshowheighthuman = true;
        /// <summary>
        /// Read once, when the window is built; later changes to NoticeTime.customerheight do not
        /// change this string.
        /// </summary>
        private string humanheighttext = NoticeTime.customerheight.ToString();
        private double ksit = 0.42424242424242425;
        private double kstand = 0.6785714285714286;
        private int heightmore = 0;
        private NoticeForm nf;
        private Ctm_min ctm;
        #endregion
        #region controls
        private System.ComponentModel.IContainer components = null;
        private PanelEnhanced panelEnhanced1;
        private PanelEnhanced panelEnhanced2;
        private RoundPanel rpan_blemacaddress;
        private Panel pan_blestatusicon;
        private Panel pan_blemacset;
        private RoundPanel rpan_minicon;
        private RoundPanel rpan_btn_up;
        private RoundPanel rpan_maxicon;
        private RoundPanel rpan_btn_reset;
        private RoundPanel rpan_btn_stop;
        private RoundPanel rpan_btn_down;
        private RoundPanel rpan_cbx_showhotkey;
        private RoundPanel rpan_btn_memorypos4;
        private RoundPanel rpan_btn_memorypos3;
        private RoundPanel rpan_btn_memorypos2;
        private RoundPanel rpan_btn_memorypos1;
        private RoundPanel rpan_back_notice;
        private RoundPanel rpan_back_memory;
        private RoundPanel rpan_back_height;
        private RoundPanel rpan_back_limitpos;
        private PanelEnhanced epan_icon_notice;
        private RoundPanel rpan_btn_remindsetting;
        private RoundPanel rpan_icon_memory;
        private RoundPanel rpan_btn_limitsave;
        private RoundPanel rpan_icon_limit;
        private RoundPanel rpan_cbx_limitdown;
        private RoundPanel rpan_cbx_limitup;
        private RoundPanel rpan_back_memorypos1;
        private Label lbl_memorypos1;
        private RoundPanel rpan_back_memorypos2;
        private Label lbl_memorypos4;
        private Label lbl_memorypos3;
        private Label lbl_memorypos2;
        private Label lbl_deskheight;
        private Label lbl_upheight;
        private Label lbl_downheight;
        private Label lbl_hotkeyup;
        private Label lbl_hotkeystop;
        private Label lbl_hotkeydown;
        private Label lbl_hotkeymemorypos4;
        private Label lbl_hotkeymemorypos3;
        private Label lbl_hotkeymemorypos2;
        private Label lbl_hotkeymemorypos1;
        private Label lbl_numunit;
        private Label lbl_showhotkey;
        private Label lbl_memorytitle;
        private Label lbl_noticetitle;
        private Label lbl_memoryheighttitle;
        private Label lbl_uppos;
        private Label lbl_limittitle;
        private RoundPanel rpan_back_down;
        private RoundPanel rpan_back_up;
        private Label lbl_limitdown;
        private RoundPanel rpan_btn_setting;
        private RoundPanel rpan_btn_close;
        private RoundPanel rpan_btn_minsize;
        private RoundPanel rpan_icon_i;
        private Panel panel1;
        private Label lbl_title_heighthuman;
        private Label lbl_unit_heighthuman;
        private RoundPanel rpan_btn_hideheighthuman;
        private RoundPanel rpan_tip_hotkey;
        private Label lbl_tip_heightshow;
        private RoundPanel rpan_back_hotkeylist;
        private ListBox lbx_hotkey;
        private Panel panel2;
        private ListBox lbx_heightmoreset;
        private Panel pan_back_heightset;
        private Panel panel3;
        private Label lbl_desc_height;
        private RoundPanel rpan_icon_height;
        private RoundPanel rpan_back_heightstand;
        private Label lbl_heighttitle;
        private Label lbl_title_heightsit;
        private RoundPanel rpan_back_heightsit;
        private RoundPanel rpan_icon_heightsit;
        private RoundPanel rpan_btn_heightstandmore;
        private Label lbl_title_heightstand;
        private RoundPanel rpan_icon_heightstand;
        private RoundPanel rpan_btn_heightsitmore;
        private RoundPanel rpan_btn_heightsave;
        private ListBox lbx_mainset;
        private Panel pan_back_mainsetlbx;
        private Panel panel4;
        private Panel panel5;
        private RoundPanel rpan_back_memorypos4;
        private RoundPanel rpan_back_memorypos3;
        private RoundPanel rpan_btn_memorysave;
        private TextBox tbx_memorypos3;
        private TextBox tbx_heightstand;
        private TextBox tbx_heightdown;
        private TextBox tbx_limitdown;
        private TextBox tbx_limitup;
        private TextBox tbx_memorypos4;
        private TextBox tbx_memorypos2;
        private TextBox tbx_memorypos1;
        private Label lbl_heighthuman;
        private Label lbl_heightsave;
        private Label lbl_limitsave;
        private Label lbl_memorysave;
        private Label lbl_macaddressconnect;
        private Panel pan_back_macinputset;
        private ListBox lbx_macinputset;
        private RoundProcess rpan_noticedivide;
        private UCSwitch switch_notice;
        private Panel pan_back_noticeicon;
        private Label lbl_noticetimeremain;
        private System.Windows.Forms.Timer remindertimer;
        private NotifyIcon notifyIcon1;
        private Panel pan_heightbar;
        private System.Windows.Forms.Timer timermove;
        private Panel panel6;
        #endregion
        public Main()
        {
            // Runs before the try block so every designer control exists before anything below
            // touches it.
            InitializeComponent();
            // Everything after a throwing step is skipped, so the catch below shows the error.
            try
            {
                // These three styles turn on double buffering, so the window paints from an
                // off-screen buffer in one WM_PAINT pass.
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                nt.getnuminit();
                // The Language instance is not kept; only what its constructor does matters here.
                new Language();
                nt.getversioninit();
                // The mascot is only opened here, never closed. A saved false, or a value that is not
                // "True" or "False", leaves mascot null.
                bool chloe;
                if (bool.TryParse(NoticeTime.cuschloe, out chloe) && chloe)
                {
                    ChloeChanged(chloe);
                }

                // Copied once here; ActionmodeChanged copies it again whenever the action mode
                // form raises its event.
                ispoint = NoticeTime.ispoint;
                nt.getbleinit();
                // languagechange calls these same four fills again, so each list is rebuilt in the
                // new language.
                addhotkeylist();
                addheightmoresetlist();
                addmainsetlist();
                addmacinputlist();
                heightsitandstand();
                lbx_hotkey.Width = 107;
                lbx_hotkey.Height = 184;
                // The BLE helper raises its callbacks on thread-pool threads; the handlers wired
                // below hand what changes controls to this window's thread with Invoke, and the
                // System.Timers.Timer fields raise Elapsed there. The handle is made now, so that
                // Invoke works before the window is shown.
                CheckForIllegalCrossThreadCalls = false;
                CreateHandle();
                foreach (System.Timers.Timer timer in new[] { connectstatustimer, uptimer, downtimer, memorypos1timer, memorypos2timer, memorypos3timer, memorypos4timer, rsttimer, rstwaittimer })
                {
                    timer.SynchronizingObject = this;
                }
                ble.MessageChanged += BleCore_MessageChanged;
                ble.DeviceWatcherChanged += BleCore_DeviceWatcherChanged;
                ble.GattDeviceServiceAdded += BleCore_GattDeviceServiceAdded;
                ble.CharacteristicAdded += BleCore_CharacteristicAdded;
                // Connection status changes are handled inside the helper itself, not by this
                // window.
                ble.connectstatusChanged += ble.CurrentDevice_ConnectionStatusChanged;
                // Most subscriptions from here on are to static events, so the other forms raise
                // them without holding a reference to this window.
                BleHelper.BlueOpened += Ble_BlueOpened;
                connectstatustimer.Elapsed += connectstatustimer_Tick;
                nt.DeskStatusChanged += deskstatus;
                noticetimer.Tick += noticetimer_Tick;
                uptimer.Elapsed += uptimer_Tick;
                downtimer.Elapsed += downtimer_Tick;
                memorypos1timer.Elapsed += memorypos1timer_Tick;
                memorypos2timer.Elapsed += memorypos2timer_Tick;
                memorypos3timer.Elapsed += memorypos3timer_Tick;
                memorypos4timer.Elapsed += memorypos4timer_Tick;
                Setting.LanguageChanged += languagechange;
                Connect.macaddresstransformevent += Macaddresstransformadded;
                Connect.BleMatchChanged += BleMatchChanged;
                ActionMode.ActionmodeChanged += ActionmodeChanged;
                EldaRen.Hotkey.HotkeyChanged += HotkeyChanged;
                NoticeForm.NoticeAction += NoticeAction;
                MascotNoticeChange.NoticeChanged += NoticeChanged;
                NoticeForm.NoticeDelay += NoticeDelay;
                NoticeForm.NoticeCancel += NoticeCancel;
                Setting.RunChanged += RunChanged;
                Setting.ChloeChanged += ChloeChanged;
                NoticeTip.TimerRestarted += TimerRestarted;
                Ctm_min.Showmainformed += Showmainformed;
                Ctm_min.MenuShowChanged += Ctm_min_MenuShowChanged;
                MascotButton.MascotUpKeyUpChanged += MascotUpKeyUpChanged;
                MascotButton.MascotUpKeyDownChanged += MascotUpKeyDownChanged;
                MascotButton.MascotDownKeyUpChanged += MascotDownKeyUpChanged;
                MascotButton.MascotDownKeyDownChanged += MascotDownKeyDownChanged;
                MascotMemoryButton.MascotMemorypos1Changed += MascotMemorypos1Changed;
                MascotMemoryButton.MascotMemorypos2Changed += MascotMemorypos2Changed;
                MascotMemoryButton.MascotMemorypos3Changed += MascotMemorypos3Changed;
                MascotMemoryButton.MascotMemorypos4Changed += MascotMemorypos4Changed;
                MascotError.MascotErrorChanged += MascotError_MascotErrorChanged;
                MascotNoticeCheck.WorkStatusChanged += MascotNoticeCheck_WorkStatusChanged;
                EldaRen.Hotkey.CancelHotkeyChanged += Hotkey_CancelHotkeyChanged;
                MascotNoticeMain.WorkStatusChanged += MascotNoticeMain_WorkStatusChanged;
                MACinputset.macReconnected += MACinputset_macReconnected;
                MACinputset.disconnectrequested += MACinputset_disconnectrequested;
                ModifyName.MacnameChanged += ModifyName_MacnameChanged; ;
                ResetCheckForm.ResetChanged += ResetCheckForm_ResetChanged;
                MascotNoticeChange.NoticeDelayChanged += MascotNoticeChange_NoticeDelayChanged;
                DeskRangeForm.DeskRangeFormChanged += DeskRangeForm_DeskRangeFormChanged;
                MainSetForm.Itemselected += MainSetForm_Itemselected;
                MACinputset.BleChanged += MACinputset_BleChanged;
                // HotkeyChanged repeats hotkeyinit and bindingbtnhandle, so the hotkeys are
                // registered again after the hotkey form changes them.
                hotkeyinit();
                bindingbtnhandle();
                formbinding();
                Disconnect.Disconnectchanged += Disconnectchanged;
                // The label first shows the raw saved MAC. A non-empty one starts the watcher at
                // once and marks the input status "Reconnect", and that status is persisted. An
                // empty one leaves the desk unconnected.
                lbl_macaddressconnect.Text = NoticeTime.macaddress;
                if (!string.IsNullOrEmpty(lbl_macaddressconnect.Text))
                {
                    ble.StartBleDeviceWatcher();
                    currentinputmacaddress = NoticeTime.macaddress;
                    NoticeTime.macinputstatus = "Reconnect";
                    NoticeTime.updatexml();
                }
                // Runs last, after all handlers are wired and any watcher has been started.
                status(false);
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and the window still opens with whatever
                // steps finished before the throw.
                MessageBox.Show(ex.Message);
            }
        }
        private void Macaddresstransformadded(string str)
        {
            // The scan starts from empty lists, so that every desk is reported to it again.
            ble.ClearDeviceList();
            DeviceList.Clear();
            GattCharacteristics.Clear();
            GattDeviceServices.Clear();
            // Both branches start the watcher the same way. With a desk already connected, the
            // helper is disposed first, so the scan begins with no live connection. Unlike the
            // constructor, neither branch sets macinputstatus.
            if (ble.CurrentDevice == null)
            {
                lbl_macaddressconnect.Text = NoticeTime.macaddress;
                if (!string.IsNullOrEmpty(lbl_macaddressconnect.Text))
                {
                    ble.StartBleDeviceWatcher();
                    currentinputmacaddress = NoticeTime.macaddress;
                    NoticeTime.updatexml();
                }
            }
            else
            {
                ble.Dispose();
                lbl_macaddressconnect.Text = NoticeTime.macaddress;
                if (!string.IsNullOrEmpty(lbl_macaddressconnect.Text))
                {
                    ble.StartBleDeviceWatcher();
                    currentinputmacaddress = NoticeTime.macaddress;
                    NoticeTime.updatexml();
                }
            }
        }
        private void ActionmodeChanged()
        {
            // Only refreshes the cached copy; nothing else is redone here.
            ispoint = NoticeTime.ispoint;
        }
        private void HotkeyChanged()
        {
            hotkeyinit();
            bindingbtnhandle();
        }
        private void NoticeAction()
        {
            // When the reminder also moves the desk (isNotice false), the desk change runs at once.
            // In notice-only mode the countdown restarts from now.
            if (!NoticeTime.isNotice)
            {
                // NoticeChanged below does the same thing, so the reminder form and the mascot end
                // a reminder in the same way.
                noticeDeskChange();
            }
            else
            {
                // Resetting StartTime makes the remaining time count from now, not from the
                // previous start.
                NoticeTime.StartTime = DateTime.Now;
                remindertimer.Enabled = true;
                remindertimer.Start();
            }
        }
        private void NoticeChanged()
        {
            if (!NoticeTime.isNotice)
            {
                noticeDeskChange();
            }
            else
            {
                NoticeTime.StartTime = DateTime.Now;
                remindertimer.Enabled = true;
                remindertimer.Start();
            }
        }
        private bool isdelay = false;
        /// <summary>
        /// Stopping and starting again restarts the one-second interval, so the first tick comes a
        /// full second after this call. isdelay keeps the value passed in until the next delay
        /// call.
        /// </summary>
        private void NoticeDelay(bool isdelayed)
        {
            remindertimer.Stop();
            remindertimer.Enabled = false;
            remindertimer.Interval = 1000;
            isdelay = isdelayed;
            remindertimer.Start();
            remindertimer.Enabled = true;
        }
        private void NoticeCancel()
        {
            // Same restart as NoticeDelay, except that isdelay keeps its current value.
            remindertimer.Stop();
            remindertimer.Enabled = false;
            remindertimer.Interval = 1000;
            remindertimer.Start();
            remindertimer.Enabled = true;
        }
        private void RunChanged()
        {

        }
        private void MainLanguageChanged()
        {
            formbinding();
        }
        /// <summary>
        /// Raised by ChloeChanged(false) just before the mascot is disposed, and only when a live
        /// mascot exists.
        /// </summary>
        public static event MascotClose MascotClosed;
        private void ChloeChanged(bool isopen)
        {
            if (isopen)
            {
                // A mascot that was disposed is replaced by a new one, and a live one is only
                // brought to the front, so at most one mascot exists at a time.
                if (mascot == null || mascot.IsDisposed)
                {
                    mascot = new Mascot();
                    mascot.Show();
                }
                else
                {
                    mascot.Activate();
                }
            }
            else
            {
                if (mascot != null && !mascot.IsDisposed)
                {
                    MascotClosed();
                    mascot.Dispose();
                }
            }
            // Saved in both branches, even when there was no mascot to close.
            NoticeTime.ischloe = isopen;
        }
        private void Ctm_min_MenuShowChanged(bool isshow)
        {
            // Only a request to hide acts; a request to show does nothing here.
            if (!isshow)
            {
                if (ctm != null && !ctm.IsDisposed)
                {
                    ctm.Close();
                }
            }
        }
        private void Disconnectchanged()
        {
            // Sets the in-memory state to "Reconnect" and not connected; unlike the connect paths,
            // nothing here calls updatexml.
            isinitdisconnect = true;
            NoticeTime.isconnect = false;
            NoticeTime.macinputstatus = "Reconnect";
            // The helper is disposed before the lists are cleared, so no callback from the old
            // connection refills them after the clear.
            ble.Dispose();
            ble.ClearDeviceList();
            DeviceList.Clear();
            GattCharacteristics.Clear();
            GattDeviceServices.Clear();
        }
        private void BleMatchChanged(BluetoothLEDevice bluetoothLEDevice)
        {
            // The old desk's services and characteristics go, so that the new desk's are used.
            DeviceList.Clear();
            GattCharacteristics.Clear();
            GattDeviceServices.Clear();
            if (ble.CurrentDevice == null)
            {
                // Both branches match the picked device and then look up its services; a live
                // connection is disposed first.
                ble.StartMatching(bluetoothLEDevice);
                ble.FindService();
            }
            else
            {
                ble.Dispose();
                ble.StartMatching(bluetoothLEDevice);
                ble.FindService();
            }
            Hashtable pickeddesk = new Hashtable();
            // Name and MAC are both the 64-bit address in lowercase hex without separators. For
            // example, 0xA4C13812F0 gives "a4c13812f0" for each.
            pickeddesk.Add("name", bluetoothLEDevice.BluetoothAddress.ToString("x"));
            pickeddesk.Add("mac", bluetoothLEDevice.BluetoothAddress.ToString("x"));
            // Only a MAC not already among the saved values is added and the saved list reloaded,
            // so a desk picked again does not create a second entry.
            if (!NoticeTime.blehst.ContainsValue(pickeddesk["mac"]))
            {
                nt.updatebleinit(pickeddesk);
                nt.getbleinit();

            }
            // The picked desk becomes the current one, under its saved name, as on the MAC path.
            NoticeTime.macaddress = pickeddesk["mac"].ToString();
            currentinputmacaddress = NoticeTime.macaddress;
            lbl_macaddressconnect.Text = NoticeTime.macaddress;
            // With no matching entry, the label keeps the raw hex address. If several saved names
            // map to this MAC, the one shown is whichever Hashtable enumeration reaches last.
            foreach (DictionaryEntry bleEntry in NoticeTime.blehst)
            {
                if (bleEntry.Value.ToString() == NoticeTime.macaddress)
                {
                    lbl_macaddressconnect.Text = bleEntry.Key.ToString();
                }
            }
            // The saved connection name is taken from the label, so it is either the saved name or
            // the raw hex address.
            NoticeTime.bleconnectname = lbl_macaddressconnect.Text;
            NoticeTime.updatexml();
        }
        private void TimerRestarted()
        {
            // Resumes the countdown without touching StartTime, unlike NoticeAction.
            remindertimer.Enabled = true;
            remindertimer.Start();
        }
        private void Showmainformed()
        {
            // Activate runs first. Only a minimized window is restored and put back in the taskbar
            // and tray; a window in normal or maximized state is just brought forward.
            Activate();
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
                ShowInTaskbar = true;
                notifyIcon1.Visible = true;
            }
        }
        private void MascotUpKeyUpChanged()
        {
            ismouseclick = false;
            upKeyUpMotion();
        }
        private void MascotUpKeyDownChanged()
        {
            ismouseclick = true;
            upKeyDownMotion();
        }
        private void MascotDownKeyUpChanged()
        {
            ismouseclick = false;
            downKeyUpMotion();
        }
        private void MascotDownKeyDownChanged()
        {
            ismouseclick = true;
            downKeyDownMotion();
        }
        /// <summary>
        /// The memory buttons raise only a press event; there is no release handler for them,
        /// unlike up and down.
        /// </summary>
        private void MascotMemorypos1Changed()
        {
            memory1KeyDownMotion();
        }
        private void MascotMemorypos2Changed()
        {
            memory2KeyDownMotion();

        }
        private void MascotMemorypos3Changed()
        {
            memory3KeyDownMotion();
        }
        private void MascotMemorypos4Changed()
        {
            memory4KeyDownMotion();
        }
        private void MascotError_MascotErrorChanged()
        {
            // The disable below runs after ResetStart has returned.
            ResetStart();
            // The reset button stays disabled until this reset ends; ResetStop enables it again.
            rpan_btn_reset.Enabled = false;
        }
        private void Hotkey_CancelHotkeyChanged()
        {
            // Hotkeys are unregistered and upanddownlist is cleared only when any key IDs are
            // held; keyIDs is emptied in every case.
            if (keyIDs.Count != 0)
            {
                hotkey.UnregisterHotkeys();
                upanddownlist.Clear();
            }
            keyIDs.Clear();
        }
        private void MascotNoticeMain_WorkStatusChanged(bool isnotice)
        {
            // MascotNoticeCheck_WorkStatusChanged sets the same switch in the same way.
            switch_notice.Checked = isnotice;
        }
        private void ModifyName_MacnameChanged(string str)
        {
            // Only the label changes; NoticeTime.bleconnectname keeps its old value here.
            lbl_macaddressconnect.Text = str;
        }
        private void MACinputset_macReconnected()
        {
            // Checks the label text, not NoticeTime.macaddress, before starting the watcher. An
            // empty label leaves the desk unconnected and saves nothing.
            if (!string.IsNullOrEmpty(lbl_macaddressconnect.Text))
            {
                ble.StartBleDeviceWatcher();
                currentinputmacaddress = NoticeTime.macaddress;
                NoticeTime.macinputstatus = "Reconnect";
                NoticeTime.updatexml();
            }
        }
        private void MascotNoticeCheck_WorkStatusChanged(bool isnotice)
        {
            switch_notice.Checked = isnotice;
        }
        private void MascotNoticeChange_NoticeDelayChanged()
        {
            // The notice time is changed while remindertimer is stopped, so no tick can run with the old
            // state in between.
            remindertimer.Stop();
            remindertimer.Enabled = false;
            remindertimer.Interval = 1000;
            isdelay = true;
            // Runs with isdelay already true, between Stop and Start.
            NoticeTimeChanged(true);
            remindertimer.Start();
            remindertimer.Enabled = true;
        }
        private void ResetCheckForm_ResetChanged(bool isreset)
        {
            // A false result, meaning the reset was declined, does nothing.
            if (isreset)
            {
                ResetStart();
            }
        }
        private void DeskRangeForm_DeskRangeFormChanged(bool ischange)
        {
            if (ischange)
            {
                // The sit height is clamped to the desk range [desklowpos, desktoppos]. For
                // example, with a range of 62 to 127, a sit height of 55 becomes 62. An empty or
                // non-numeric box stores nothing.
                if (!double.TryParse(tbx_heightdown.Text, out _) || !double.TryParse(tbx_heightstand.Text, out _))
                    return;
                // Only clamped values are written to NoticeTime here. A height that is already
                // inside the range keeps whatever value NoticeTime already held.
                if (double.Parse(tbx_heightdown.Text) < desklowpos)
                {
                    tbx_heightdown.Text = desklowpos.ToString();
                    NoticeTime.customersitheight = desklowpos;
                }
                else if (double.Parse(tbx_heightdown.Text) > desktoppos)
                {
                    tbx_heightdown.Text = desktoppos.ToString();
                    NoticeTime.customersitheight = desktoppos;
                }
                // Stand height is clamped by the same rule as sit height, independently. With a
                // range of 62 to 127, a stand height of 130 becomes 127.
                if (double.Parse(tbx_heightstand.Text) < desklowpos)
                {
                    tbx_heightstand.Text = desklowpos.ToString();
                    NoticeTime.customerstandheight = desklowpos;
                }
                else if (double.Parse(tbx_heightstand.Text) > desktoppos)
                {
                    tbx_heightstand.Text = desktoppos.ToString();
                    NoticeTime.customerstandheight = desktoppos;
                }
                // The person height is taken from the label, not from a text box, unless it is
                // hidden. It is persisted together with the clamped desk heights.
                if (lbl_heighthuman.Text != "***")
                    NoticeTime.customerheight = double.Parse(lbl_heighthuman.Text);
                // The dividing height is the midpoint of sit and stand. For example, sit 72 and
                // stand 110 give (72 + 110) / 2 = 91.
                NoticeTime.customerdivideheight = (NoticeTime.customersitheight + NoticeTime.customerstandheight) / 2.0;
                NoticeTime.updatexml();
            }
        }
        private void MACinputset_disconnectrequested()
        {
            // Shown without a modal wait, at a fixed offset from this window's top-left corner.
            Disconnect dis = new Disconnect();
            dis.Left = this.Left + 316;
            dis.Top = this.Top + 210;
            dis.BringToFront();
            dis.Show();
        }
        private void MainSetForm_Itemselected(int index)
        {
            // Each index value picks one child form. Most branches first show a layout form at
            // this window's own corner and then the chosen form at an offset on top of it.
            if (index == (int)MainSetForm.MainSetFormSetIndex.ActionMode)
            {
                layout overlay = new layout();
                overlay.Left = this.Left;
                overlay.Top = this.Top;
                overlay.BringToFront();
                overlay.Show();
                ActionMode am = new ActionMode();
                am.Left = this.Left + 315;
                am.Top = this.Top + 153;
                am.BringToFront();
                am.Show();
                // Only the action mode form is also activated, so it takes focus at once.
                am.Activate();
            }
            else if (index == (int)MainSetForm.MainSetFormSetIndex.Hotkey)
            {
                layout overlay = new layout();
                overlay.Left = this.Left;
                overlay.Top = this.Top;
                overlay.BringToFront();
                overlay.Show();
                EldaRen.Hotkey hk = new EldaRen.Hotkey();
                hk.Left = this.Left + 315;
                // The hotkey form sits higher than the other setting forms, at an offset of 60
                // instead of 153.
                hk.Top = this.Top + 60;
                hk.BringToFront();
                hk.Show();
            }
            else if (index == (int)MainSetForm.MainSetFormSetIndex.noviceguide)
            {
                #region noviceguide
                noviceShow();
                #endregion

            }
            else if (index == (int)MainSetForm.MainSetFormSetIndex.mainsetting)
            {
                #region mainsetting
                layout overlay = new layout();
                overlay.Left = this.Left;
                overlay.Top = this.Top;
                overlay.BringToFront();
                overlay.Show();
                Setting st = new Setting();
                st.Left = this.Left + 315;
                st.Top = this.Top + 153;
                st.BringToFront();
                st.Show();
                #endregion

            }
            else if (index == (int)MainSetForm.MainSetFormSetIndex.about)
            {
                #region about
                layout overlay = new layout();
                overlay.Left = this.Left;
                overlay.Top = this.Top;
                overlay.BringToFront();
                overlay.Show();
                About ab = new About();
                ab.Left = this.Left + 315;
                ab.Top = this.Top + 153;
                ab.BringToFront();
                ab.Show();
                #endregion
            }
            else if (index == (int)MainSetForm.MainSetFormSetIndex.quit)
            {
                // Ends the whole application, not just this window.
                Application.Exit();
            }
            else if (index == (int)MainSetForm.MainSetFormSetIndex.report)
            {
                // The report form is shown without the layout form and at its own offset.
                Report rto = new Report();
                rto.Left = this.Left + 245;
                rto.Top = this.Top + 160;
                rto.Show();
            }
        }
        private void MACinputset_BleChanged()
        {
            // Placed exactly over this window's top-left corner, with no offset and no layout
            // form.
            Connect cn = new Connect();
            cn.Left = this.Left;
            cn.Top = this.Top;
            cn.BringToFront();
            cn.Show();
        }
        private void Ble_BlueOpened(string str)
        {

            BleOpen bo = new BleOpen();
            bo.Left = this.Left + 315;
            bo.Top = this.Top + 210;
            bo.TopMost = true;
            bo.BringToFront();
            // ShowDialog blocks this handler until the user closes the form. A form shown this way
            // is not disposed when it closes, so the next line frees it.
            bo.ShowDialog();
            bo.Dispose();

        }
        public void languagechange()
        {
            // The form text is rebound first, then the hotkey text, then the four list boxes are
            // refilled.
            formbinding();
            hotkeytext(false);
            addhotkeylist();
            addheightmoresetlist();
            addmainsetlist();
            addmacinputlist();
        }
        public void bindingtext(Control con)
        {
            // The lookup key is the control's designer Name, not its current Text, so every
            // control passed here needs an entry under its own name.
            con.Text = Language.DicLanguage[con.Name];
        }
        private void tbx_heightstand_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All eight height and memory boxes share numberfilter, so each accepts the same
            // characters.
            numberfilter(sender, e);
        }
        private void tbx_heightdown_KeyPress(object sender, KeyPressEventArgs e)
        {
            numberfilter(sender, e);
        }
        private void tbx_limitup_KeyPress(object sender, KeyPressEventArgs e)
        {
            numberfilter(sender, e);
        }
        private void tbx_limitdown_KeyPress(object sender, KeyPressEventArgs e)
        {
            numberfilter(sender, e);
        }
        private void tbx_memorypos1_KeyPress(object sender, KeyPressEventArgs e)
        {
            numberfilter(sender, e);
        }
        private void tbx_memorypos2_KeyPress(object sender, KeyPressEventArgs e)
        {
            numberfilter(sender, e);
        }
        private void tbx_memorypos3_KeyPress(object sender, KeyPressEventArgs e)
        {
            numberfilter(sender, e);
        }
        private void tbx_memorypos4_KeyPress(object sender, KeyPressEventArgs e)
        {
            numberfilter(sender, e);
        }
        /// <summary>
        /// Lets through what Notice's tbx_sitdivide does: backspace, digits and at most one '.'.
        /// </summary>
        private void numberfilter(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the key. The first test drops anything other than backspace
            // (8), '0' to '9' (48 to 57) and '.'. For example, '-' is dropped.
            if (e.KeyChar != 8 && !((e.KeyChar >= 48) && (e.KeyChar <= 57)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            // A second '.' is dropped: with "72.5" typed, another '.' is ignored. A leading '.' as
            // in ".5" is still accepted, and the box may be left empty, which
            // DeskRangeForm_DeskRangeFormChanged catches with TryParse.
            if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf('.') >= 0)
            {
                e.Handled = true;
            }
        }
        private void panelEnhanced1_MouseDown(object sender, MouseEventArgs e)
        {
            // Capture is released first so the system, not the panel, handles the mouse. 0x0112 is
            // WM_SYSCOMMAND, and 0xF012 starts a move of the window from the caption, so dragging
            // the panel drags the whole form.
            ReleaseCapture();
            SendMessage(this.Handle, 0x0112, 0xF012, 0);
        }
        private void panelEnhanced2_MouseDown(object sender, MouseEventArgs e)
        {
            // Same drag as panelEnhanced1, so either panel moves the window.
            ReleaseCapture();
            SendMessage(this.Handle, 0x0112, 0xF012, 0);
        }
    }
}
