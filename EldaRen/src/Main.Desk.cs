/*
 * Connects a PC to a height-adjustable desk over Bluetooth LE, turns the controller's replies into
 * heights, limits and memory positions, and drives the desk with timers that resend commands until
 * a target is reached. A scan result whose address matches the entered MAC stops the watcher and
 * starts matching and service lookup. Found services are searched for two fixed UUIDs so their
 * characteristics can be fetched, and each characteristic then triggers the status, range and
 * limit queries. Replies come in on a background delegate and are marshalled to the UI thread
 * before msghandle updates fields and controls. lbl_deskheight.Text is both the height display and
 * the current height that every tick handler parses, and the hotkey handler turns the other
 * movement timers off before it toggles one.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DraleNo;
using EldaRen.Properties;
using Windows.Devices.Bluetooth;

using Windows.Devices.Bluetooth.GenericAttributeProfile;

namespace EldaRen
{
    public partial class Main : Form
    {



        #region ErrorChange
        /// <summary>
        /// Raised only from msghandle's DeskError case, with the whole reply table and true.
        /// </summary>
        public static event ErrorChange ErrorChanged;


        #endregion



        #region BleCore



        /// <summary>
        /// Walks the form's controls to five levels of nesting and calls bindingtext on each one
        /// whose Name is a key in Language.DicLanguage. Children of the fifth level are not
        /// visited, so a control nested deeper keeps its designer text.
        /// </summary>
        public void formbinding()
        {

            foreach (Control con in this.Controls)
            {
                // The continue comes before the child loop, so nothing inside a top-level
                // MenuStrip is visited either.
                if (con is MenuStrip)
                {
                    continue;
                }
                if (Language.DicLanguage.ContainsKey(con.Name))
                {
                    bindingtext(con);
                }
                if (con.Controls.Count != 0)
                {
                    foreach (Control con1 in con.Controls)
                    {
                        if (Language.DicLanguage.ContainsKey(con1.Name))
                        {
                            bindingtext(con1);
                        }
                        if (con1.Controls.Count != 0)
                        {
                            foreach (Control con2 in con1.Controls)
                            {
                                if (Language.DicLanguage.ContainsKey(con2.Name))
                                {
                                    bindingtext(con2);
                                }
                                if (con2.Controls.Count != 0)
                                {
                                    foreach (Control con3 in con2.Controls)
                                    {
                                        if (Language.DicLanguage.ContainsKey(con3.Name))
                                        {
                                            bindingtext(con3);
                                        }
                                        if (con3.Controls.Count != 0)
                                        {
                                            // Deepest level reached; there is no loop over
                                            // con4.Controls.
                                            foreach (Control con4 in con3.Controls)
                                            {
                                                if (Language.DicLanguage.ContainsKey(con4.Name))
                                                {
                                                    bindingtext(con4);
                                                }
                                            }

                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }

        }

        //调用返回消息
        private void BleCore_MessageChanged(MsgType type, Hashtable hst)
        {

            // RunAsync only frees the caller, and the actual handling is marshalled to the UI
            // thread by Invoke because msghandle writes to controls. If Num is missing, ToString
            // throws, the empty catch swallows it, and the reply is dropped. A reply reaches
            // msghandle only when its table carries a non-empty Num, and that includes DeskRange
            // replies even though that case reads DeskLow and DeskTop.
            RunAsync(() =>
            {
                try
                {

                    //和设备交流收到回复的消息
                    if (!String.IsNullOrEmpty(hst["Num"].ToString()))
                    {
                        // Invoke blocks this pool thread until msghandle finishes, so an exception
                        // thrown inside msghandle (for example a failed int.Parse) comes back here
                        // and is swallowed.
                        Invoke(new Action(() => msghandle(hst)));
                    }


                }
                catch (Exception)
                {

                }

            });


        }
        //异步方法
        public static void RunAsync(Action action)
        {
            // Wraps the action in a delegate and starts it with BeginInvoke, then returns at once
            // without waiting. No EndInvoke is called, so an exception thrown by the action is
            // never observed here, and each caller catches inside its own lambda.
            new Action(() =>
            {
                action();
            }).BeginInvoke(null, null);
        }
        /// <summary>
        /// 设备扫描到的设备
        /// </summary>
        /// <param name="type">状态；获取到，无法获取到</param>
        /// <param name="bluetoothLEDevice">返回获取到的设备数据</param>
        private void BleCore_DeviceWatcherChanged(MsgType type, BluetoothLEDevice bluetoothLEDevice)
        {

            // The body runs on the UI thread through Invoke. RunAsync only lets the watcher
            // callback return without waiting.
            RunAsync(() => Invoke(new Action(() =>
            {
                try
                {
                    //获取设备MAC地址；到设备连接页面时赋值
                    ulong currentmac = ulong.Parse(currentinputmacaddress.ToString(), System.Globalization.NumberStyles.HexNumber);

                    //扫描到的设备添加到集合中
                    DeviceList.Add(bluetoothLEDevice);
                    //匹配当前连接的设备是否是录入的mac
                    if (currentmac == (bluetoothLEDevice.BluetoothAddress))
                    {
                        // Runs only for the device whose address equals the entered MAC: the
                        // watcher is stopped first, then matching and service lookup start in that
                        // order.
                        ble.StopBleDeviceWatcher();
                        //开始蓝牙连接
                        ble.StartMatching(bluetoothLEDevice);
                        //获取服务方法
                        ble.FindService();

                        //查找已保存的设备名称
                        string bleName = string.Empty;
                        // blehst maps a saved name (key) to a hex address (value). Both sides are
                        // lowercased before comparing. The address is formatted with "x", which
                        // has no separators or leading zeros, so saved values must be written the
                        // same way. If several names match, the last one wins.
                        foreach (DictionaryEntry bleEntry in NoticeTime.blehst)
                        {
                            if (bleEntry.Value.ToString().ToLower() == bluetoothLEDevice.BluetoothAddress.ToString("x").ToLower())
                            {
                                bleName = bleEntry.Key.ToString();
                            }
                        }

                        // With no saved name, the label keeps its current text, and that text is
                        // what bleconnectname receives next.
                        if (!string.IsNullOrEmpty(bleName))
                        {
                            lbl_macaddressconnect.Text = bleName;
                        }

                        //连接设备名称；便于赋值
                        NoticeTime.bleconnectname = lbl_macaddressconnect.Text;

                        // The table holds the hex address under both "name" and "mac", so a device
                        // seen for the first time is stored under its address as its name.
                        Hashtable founddesk = new Hashtable();
                        founddesk.Add("name", bluetoothLEDevice.BluetoothAddress.ToString("x"));
                        founddesk.Add("mac", (bluetoothLEDevice.BluetoothAddress.ToString("x")));
                        // ContainsValue uses string equality, which is case-sensitive unlike the
                        // lowercased comparison above. The table is passed to nt.updatebleinit,
                        // then nt.getbleinit is called, and both happen only when this exact
                        // lowercase address is not stored yet.
                        if (!NoticeTime.blehst.ContainsValue(founddesk["mac"]))
                        {
                            nt.updatebleinit(founddesk);

                            nt.getbleinit();
                        }


                    }

                }
                catch (Exception ex)
                {
                    // Any failure above, including a bad MAC format, is shown to the user rather
                    // than swallowed.
                    MessageBox.Show(ex.Message);
                }

            })));

        }

        //设备服务的添加  读取，写入，确认信息
        private void BleCore_GattDeviceServiceAdded(GattDeviceService gattDeviceService)
        {

            // Runs on a pool thread without Invoke because only the service list and ble are
            // touched. The empty catch hides failures, such as an exception from
            // FindCharacteristic.
            RunAsync(() =>
            {
                try
                {
                    // Each added service goes into the list before the search, so the search also
                    // sees the one that just arrived.
                    GattDeviceServices.Add(gattDeviceService);


                    var wr = "0000ff12-0000-1000-8000-00805f9b34fb";
                    // The whole list is searched on every call. Once a service with this UUID is
                    // in it, each later service event calls FindCharacteristic for it again. For
                    // example, events for services A (matching) and then B call
                    // FindCharacteristic(A) twice.
                    var gattDevice = GattDeviceServices.Where(u => u.Uuid == new Guid(wr)).FirstOrDefault();
                    if (gattDevice != null)
                    {
                        ble.FindCharacteristic(gattDevice);
                    }
                    // Second UUID, handled the same way and independently of the first, so one,
                    // both or neither may lead to a FindCharacteristic call.
                    var wr3 = "0000fe60-0000-1000-8000-00805f9b34fb";
                    var gattDevice3 = GattDeviceServices.Where(u => u.Uuid == new Guid(wr3)).FirstOrDefault();
                    if (gattDevice3 != null)
                    {
                        ble.FindCharacteristic(gattDevice3);
                    }


                }
                catch
                {

                }

            });

        }

        //服务的特征值
        private void BleCore_CharacteristicAdded(GattCharacteristic gattCharacteristic)
        {

            // Runs on the UI thread because deskmemoryInit changes controls and timers.
            RunAsync(() => Invoke(new Action(() =>
            {
                try
                {
                    GattCharacteristics.Add(gattCharacteristic);
                    // The full accumulated list is handed over each time, not just the new
                    // characteristic.
                    ble.setoperations(GattCharacteristics);

                    // This runs on every characteristic event. With three characteristics, the
                    // status, range and limit queries are written three times and the status icon
                    // is reloaded three times.
                    deskmemoryInit();
                    // The replies to the queries just sent have not arrived yet, so this uses the
                    // limitstatus value held from earlier.
                    limitanddownsetting(limitstatus);

                }
                catch
                {

                }

            })));
        }
        #endregion

        /// <summary>
        /// Acts only on a change in ble.isconnected across the Getstatus call, so repeated ticks in
        /// the same state do nothing. A change to connected does nothing here either.
        /// </summary>
        public void connectstatustimer_Tick(object sender, EventArgs e)
        {
            bool connected = ble.isconnected;

            // The comparison relies on Getstatus refreshing ble.isconnected; the value read before
            // the call is the previous state.
            ble.Getstatus();

            if (connected != ble.isconnected)
            {
                if (ble.isconnected)
                {

                }
                else
                {
                    //非主动断开连接时，重新监听并连接设备
                    if (!isinitdisconnect)
                    {
                        // Reached when the link drops and isinitdisconnect is false: the BLE
                        // object is torn down and the scan and discovery results are cleared.
                        ble.Dispose();
                        ble.ClearDeviceList();
                        DeviceList.Clear();
                        // The lists are cleared because the service handler searches the whole
                        // list. Stale services or characteristics would otherwise be matched again
                        // after reconnecting.
                        GattCharacteristics.Clear();
                        GattDeviceServices.Clear();
                        // The watcher restarts only if a device name is shown.
                        // currentinputmacaddress is reset to the saved address so the next scan
                        // matches that device.
                        if (!String.IsNullOrEmpty(lbl_macaddressconnect.Text))
                        {
                            ble.StartBleDeviceWatcher();
                            currentinputmacaddress = NoticeTime.macaddress;
                            NoticeTime.updatexml();
                        }
                    }
                    // Reset on every disconnect, so only the one disconnect after the flag is set
                    // skips the reconnect.
                    isinitdisconnect = false;
                    status(false);

                }
            }
        }

        private void deskmemoryInit()
        {

            // These queries only send requests. The replies arrive later through msghandle and
            // fill the range, limits and limitstatus.
            ble.Write(ble.PostCommandGetControlBoxStatus);//获取设置的状态

            ble.Write(ble.PostCommandGetHeightRange);

            ble.Write(ble.PostCommandGetDeskAllLimitPos);

            //开启获取桌子状态的计时器
            connectstatustimer.Interval = 100;
            // Polls the link state every 100 ms through connectstatustimer_Tick. Interval is set
            // before enabling, so the first tick already uses it.
            connectstatustimer.Enabled = true;

            //连接后的一些操作
            pan_blestatusicon.BackgroundImage?.Dispose();
            // The old image is disposed before loading the new one. Image.FromFile keeps the file
            // open while the image is alive, so skipping Dispose would hold one file handle per
            // call.
            pan_blestatusicon.BackgroundImage = Image.FromFile(resourcepath + "online.png");
            status(true);

            // The shared flags are set last, after the queries are written and the UI shows
            // online.
            NoticeTime.isconnect = true;
            NoticeTime.macinputstatus = "Change";
        }

        /// <summary>
        /// 控制器返回的数据处理
        /// </summary>
        private void msghandle(Hashtable hst)
        {

            // Runs on the UI thread (called through Invoke). A Type matching no case is ignored.
            switch (hst["Type"].ToString())
            {
                //1号位数据
                case "MemoryPos1":
                    if (!String.IsNullOrEmpty(hst["Num"].ToString()))
                    {
                        tbx_memorypos1.Text = hst["Num"].ToString();
                        // The text box and deskmemorypos1 change together. memorypos1timer_Tick
                        // compares deskmemorypos1 with the user's target, so an empty Num leaves
                        // both the box and the stored value unchanged.
                        deskmemorypos1 = double.Parse(hst["Num"].ToString());
                    }
                    break;
                //2号位数据
                case "MemoryPos2":
                    if (!String.IsNullOrEmpty(hst["Num"].ToString()))
                    {
                        tbx_memorypos2.Text = hst["Num"].ToString();
                        deskmemorypos2 = double.Parse(hst["Num"].ToString());
                    }
                    break;
                //3号位数据
                case "MemoryPos3":
                    if (!String.IsNullOrEmpty(hst["Num"].ToString()))
                    {
                        tbx_memorypos3.Text = hst["Num"].ToString();
                        deskmemorypos3 = double.Parse(hst["Num"].ToString());
                    }
                    break;
                //4号位数据
                case "MemoryPos4":
                    if (!String.IsNullOrEmpty(hst["Num"].ToString()))
                    {
                        tbx_memorypos4.Text = hst["Num"].ToString();
                        deskmemorypos4 = double.Parse(hst["Num"].ToString());
                    }
                    break;
                //最高和最低的高度
                case "DeskRange":
                    //最低高度
                    if (!String.IsNullOrEmpty(hst["DeskLow"].ToString()))
                    {
                        // The range minimum also overwrites desklowlimit. desklowlimit holds the
                        // controller's lower limit only if the DeskLimitDown reply is handled
                        // after this one.
                        desklowpos = double.Parse(hst["DeskLow"].ToString());
                        desklowlimit = desklowpos;
                        //赋值给NoticeTime
                        NoticeTime.desklowpos = desklowpos;
                        lbl_downheight.Text = hst["DeskLow"].ToString() + "cm";
                        // limitstatus comes from the DeskLimitStatus reply. 1 means the upper limit
                        // is set, 2 the lower, 3 both, and 0 none. The range value fills a limit
                        // box only when that limit is not set, so a stored limit shown in the box
                        // is not overwritten.
                        if (limitstatus != 2 && limitstatus != 3)
                        {
                            tbx_limitdown.Text = hst["DeskLow"].ToString();
                        }
                    }
                    //最高高度
                    if (!String.IsNullOrEmpty(hst["DeskTop"].ToString()))
                    {
                        // As with the low side, desktoplimit is replaced by the range maximum
                        // here. A later DeskLimitUp reply sets it back to the limit.
                        desktoppos = double.Parse(hst["DeskTop"].ToString());
                        desktoplimit = desktoppos;
                        //赋值给NoticeTime
                        NoticeTime.deskhighpos = desktoppos;
                        lbl_upheight.Text = hst["DeskTop"].ToString() + "cm";
                        // Fills the upper box only when limitstatus shows no upper limit (not 1 or
                        // 3).
                        if (limitstatus != 1 && limitstatus != 3)
                        {
                            tbx_limitup.Text = hst["DeskTop"].ToString();
                        }
                    }
                    break;

                //桌子当前高度
                case "DeskHeight":
                    // Raw Num is written without a unit, because every tick handler runs
                    // double.Parse on this label.
                    lbl_deskheight.Text = hst["Num"].ToString();
                    // The same height string goes to nt.deskstatuschange and to
                    // MascotHeightChanged subscribers.
                    nt.deskstatuschange(hst["Num"].ToString());
                    MascotHeightChanged?.Invoke(hst["Num"].ToString());
                    break;

                //桌子复位
                case "Reset":
                    lbl_deskheight.Text = hst["Num"].ToString();
                    break;

                //桌子的限位状态
                case "DeskLimitStatus":
                    // int.Parse throws on empty or non-numeric Num. The exception travels back
                    // through Invoke to BleCore_MessageChanged and is swallowed there, so
                    // limitstatus keeps its old value.
                    limitstatus = int.Parse(hst["Num"].ToString());
                    break;
                //桌子的上限
                case "DeskLimitUp":
                    if (!String.IsNullOrEmpty(hst["Num"].ToString()))
                    {
                        // desktoplimit, the box, islimitup and the checked image change together.
                        // An empty Num leaves the limit shown as unset.
                        desktoplimit = double.Parse(hst["Num"].ToString());
                        tbx_limitup.Text = hst["Num"].ToString();
                        islimitup = true;
                        rpan_cbx_limitup.BackgroundImage?.Dispose();
                        rpan_cbx_limitup.BackgroundImage = Image.FromFile(resourcepath + "selectc.png");
                        tbx_limitup.Enabled = true;
                    }
                    break;
                //桌子的下限
                case "DeskLimitDown":
                    if (!String.IsNullOrEmpty(hst["Num"].ToString()))
                    {
                        // Mirrors the upper-limit case for desklowlimit, islimitdown and the lower
                        // box.
                        desklowlimit = double.Parse(hst["Num"].ToString());
                        tbx_limitdown.Text = hst["Num"].ToString();
                        islimitdown = true;
                        rpan_cbx_limitdown.BackgroundImage?.Dispose();
                        rpan_cbx_limitdown.BackgroundImage = Image.FromFile(resourcepath + "selectc.png");
                        tbx_limitdown.Enabled = true;
                    }
                    break;
                //桌子运动时的错误
                case "DeskError":
                    // The error's Num lands in the height label, so the next tick handler parses
                    // it as the current height.
                    lbl_deskheight.Text = hst["Num"].ToString();
                    isnatural = false;
                    ErrorChanged?.Invoke(hst, true);
                    break;
            }
        }


        /// <summary>
        ///判断限位高度是否设置；查询顺利，给高度赋值；
        /// </summary>
        private void limitanddownsetting(int num)
        {
            // Only when no limit is set (0) are both boxes filled from the limit fields. After a
            // DeskRange reply those fields equal the range ends, e.g. 62 and 125. Any other status
            // leaves the boxes as the replies set them.
            if (num == 0)
            {
                tbx_limitdown.Text = desklowlimit.ToString();
                tbx_limitup.Text = desktoplimit.ToString();
            }
        }

        /// <summary>
        /// 提示的时间间隔
        /// </summary>
        /// <param name="height"></param>
        public void deskstatus(string height)
        {
            // Heights at or above customerdivideheight count as standing. StartTime restarts only
            // when the posture flips: with a divide of 90, readings 85, 95, 100 reset it once, at
            // 95. double.Parse throws on non-numeric text.
            double deskheight = double.Parse(height);
            if (deskheight >= NoticeTime.customerdivideheight)
            {
                //当前的状态不是立着，就重置为0
                if (!NoticeTime.isstand)
                {
                    NoticeTime.isstand = true;
                    NoticeTime.StartTime = DateTime.Now;
                }
            }
            else
            {
                //当前的状态不是坐着，就重置为0
                if (NoticeTime.isstand)
                {
                    NoticeTime.isstand = false;
                    NoticeTime.StartTime = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// 桌子动作时提醒时候
        /// </summary>
        private void noticeDeskChange()
        {
            // Picks the target for the opposite posture: a standing user gets the sit height and a
            // sitting user the stand height. The target is clamped by the desk's range and the set
            // limits, where a limit of 0 means unset.
            string command = "";
            //非提示状态，当前的状态才是坐姿，（桌子的高度和限位高度作比较）
            if (NoticeTime.isstand)
            {
                //低于下限高度         下限跟实际一致                    下限有数值，等于0，或者大于下里
                if (NoticeTime.customersitheight < desklowpos && (desklowlimit <= desklowpos || desklowlimit == 0))
                {
                    noticeheight = desklowpos;
                }
                else
                {
                    //有下限
                    if (desklowlimit != 0 && desklowlimit > desklowpos)
                    {
                        //低于下限限定的高度
                        if (NoticeTime.customersitheight < desklowlimit)
                        {
                            noticeheight = desklowlimit;
                        }
                        else
                        {
                            noticeheight = NoticeTime.customersitheight;
                        }
                    }
                    else
                    {
                        noticeheight = NoticeTime.customersitheight;
                    }
                }
            }
            else
            {
                // Worked values with desktoppos 125: stand 130 and limit 0 gives 125. Stand 123
                // and limit 120 gives 120. Stand 110 and limit 120 gives 110.
                if (NoticeTime.customerstandheight > desktoppos && (desktoplimit >= desktoppos || desktoplimit == 0))
                {
                    //高于上限高度  上限跟实际一致          上限有数值，等于0，或者小于上限
                    noticeheight = desktoppos;
                }
                else
                {
                    if (desktoplimit != 0 && desktoplimit < desktoppos)
                    {
                        //高于上限限定的高度
                        if (NoticeTime.customerstandheight > desktoplimit)
                        {
                            noticeheight = desktoplimit;
                        }
                        else
                        {
                            noticeheight = NoticeTime.customerstandheight;
                        }
                    }
                    else
                    {
                        noticeheight = NoticeTime.customerstandheight;
                    }
                }
            }

            // Spaces are stripped before the command is stored for noticetimer_Tick. If the
            // command is null or empty, no timer starts and noticecommand keeps whatever it held
            // before.
            command = ble.GetSpecifiedHeight(noticeheight);
            if (command != null && !command.Equals(""))
            {
                command = command.Replace(" ", "");
                noticecommand = command;
                noticetimer.Interval = 200;
                noticetimer.Enabled = true;
                noticetimer.Start();
            }
            else
            {

            }

        }
        /// <summary>
        /// Every 200 ms, resends the stored move command until the desk label is within 0.2 of
        /// noticeheight.
        /// </summary>
        public void noticetimer_Tick(object sender, EventArgs e)
        {
            // An empty command or a zero target means there is nowhere to go. It ends the same way
            // as an arrival: the timer stops, the change is reported when ischloe is set, and
            // remindertimer starts.
            if (!String.IsNullOrEmpty(noticecommand) && noticeheight != 0)
            {
                // Both heights are scaled to tenths and truncated to int, so arrival means a gap
                // of at most 2 tenths. For target 70.0, a label of 69.8 gives 700 - 698 = 2
                // (arrived), and 69.7 gives 3 (the command is sent again).
                if (Math.Abs((int)(noticeheight * 10d) - (int)(double.Parse(lbl_deskheight.Text) * 10d)) > 2)
                {
                    ble.Write(noticecommand);
                }
                else
                {
                    noticetimer.Stop();
                    noticetimer.Enabled = false;
                    if (NoticeTime.ischloe)
                    {
                        // NoticeTimeChanged(true) is called only when NoticeTime.ischloe is set,
                        // and remindertimer starts either way.
                        NoticeTimeChanged(true);
                    }
                    #region
                    remindertimer.Enabled = true;
                    remindertimer.Start();
                    #endregion
                }
            }
            else
            {
                noticetimer.Stop();
                noticetimer.Enabled = false;
                if (NoticeTime.ischloe)
                {
                    NoticeTimeChanged(true);
                }
                #region
                remindertimer.Enabled = true;
                remindertimer.Start();
                #endregion
            }



        }

        /// <summary>
        /// Strips spaces and writes the command. Null or empty input sends nothing.
        /// </summary>
        private void writestr(string str)
        {
            string num = str;
            if (num != null && !num.Equals(""))
            {
                num = num.Replace(" ", "");
                ble.Write(num);
            }
        }

        //内存位高度和目标高度比较；拿到指令；
        private void setmemory(double cusheight, ref double height, string com1, System.Timers.Timer t, string com2)
        {
            // Generic form of the memory timer ticks, with a tolerance of 0.2. If the target
            // differs from the stored slot height, the desk is first driven to the target. Once
            // there, com1 stores it, height takes the target and t stops. Otherwise com2 moves to
            // the stored slot until the desk is within 0.2. Unlike the tick handlers, a zero
            // target is not excluded.
            if (Math.Abs(cusheight - height) > 0.2)
            {
                //设置memory值前，需要移动到对应高度；在发送对应内存值的指令；
                if (Math.Abs(double.Parse(lbl_deskheight.Text) - cusheight) > 0.2)
                {
                    ble.Write(ble.GetSpecifiedHeight(cusheight));
                }
                else
                {
                    ble.Write(com1);
                    height = cusheight;
                    t.Enabled = false;
                }
            }
            else
            {
                if (Math.Abs(double.Parse(lbl_deskheight.Text) - height) > 0.2)
                {
                    ble.Write(com2);
                }
                else
                {
                    t.Enabled = false;

                }
            }
        }


        /// <summary>
        /// Raised from msghandle with each DeskHeight reading as text.
        /// </summary>
        public static event MascotHeightChange MascotHeightChanged;
        #region 计时器相关
        private void uptimer_Tick(object sender, EventArgs e)
        {
            // While uptimer runs this is true. If a tick arrives after it was disabled, a Stop is
            // sent instead.
            if (uptimer.Enabled)
            {
                // 开关
                if (ispoint)
                {
                    // 当组合键停止并且不是鼠标单击
                    if (ModifierKeys != upfirstkey && !ismouseclick)
                    {
                        uptimer.Enabled = false;
                        ble.Write(ble.PostCommandStop);
                    }
                    else
                    {
                        ble.Write(ble.PostCommandUp);
                    }
                }
                else
                {
                    // Outside point mode, Up is resent every tick until a hotkey or Timerallstop
                    // turns the timer off.
                    ble.Write(ble.PostCommandUp);
                }
            }
            else
            {
                ble.Write(ble.PostCommandStop);
            }
        }
        private void downtimer_Tick(object sender, EventArgs e)
        {
            // Same hold rule as uptimer_Tick with downfirstkey, but with no Enabled check before
            // it.
            if (ispoint)
            {
                if (ModifierKeys != downfirstkey && !ismouseclick)
                {
                    downtimer.Enabled = false;
                    ble.Write(ble.PostCommandStop);
                }
                else
                {
                    ble.Write(ble.PostCommandDown);
                }
            }
            else
            {
                ble.Write(ble.PostCommandDown);
            }
        }
        private void memorypos1timer_Tick(object sender, EventArgs e)
        {
            // Two cases. If the user set a nonzero target more than 0.2 away from the stored slot,
            // the desk is first moved there and the slot is then saved. Otherwise the desk moves
            // to the stored slot. With stored 75, target 80 and the desk at 72, height commands
            // for 80 are sent until the label reads within 0.2 of 80; then SetMemoryPos1 is sent
            // and 80 is stored.
            if (Math.Abs(customerdeskmemorypos1 - deskmemorypos1) > 0.2 && customerdeskmemorypos1 != 0)
            {
                //设置memory值前，需要移动到对应高度；在发送对应内存值的指令；
                if (Math.Abs(double.Parse(lbl_deskheight.Text) - customerdeskmemorypos1) > 0.2)
                {
                    ble.Write(ble.GetSpecifiedHeight(customerdeskmemorypos1));
                }
                else
                {
                    ble.Write(ble.PostCommandSetMemoryPos1);
                    deskmemorypos1 = customerdeskmemorypos1;
                    memorypos1timer.Enabled = false;
                    // The button image returns to P1 when the timer ends, in both the save and the
                    // go-to case.
                    rpan_btn_memorypos1.BackgroundImage = Image.FromFile(resourcepath + "P1.png");

                }
            }
            else
            {
                if (Math.Abs(double.Parse(lbl_deskheight.Text) - deskmemorypos1) > 0.2)
                {
                    ble.Write(ble.PostCommandToMemoryPos1);
                }
                else
                {
                    memorypos1timer.Enabled = false;
                    rpan_btn_memorypos1.BackgroundImage = Image.FromFile(resourcepath + "P1.png");


                }
            }
        }
        private void memorypos2timer_Tick(object sender, EventArgs e)
        {
            // Slot 2 follows the same rule as slot 1, with its own target, stored height, commands
            // and P2 image.
            if (Math.Abs(customerdeskmemorypos2 - deskmemorypos2) > 0.2 && customerdeskmemorypos2 != 0)
            {
                //设置memory值前，需要移动到对应高度；在发送对应内存值的指令；
                if (Math.Abs(double.Parse(lbl_deskheight.Text) - customerdeskmemorypos2) > 0.2)
                {
                    ble.Write(ble.GetSpecifiedHeight(customerdeskmemorypos2));
                }
                else
                {
                    ble.Write(ble.PostCommandSetMemoryPos2);
                    deskmemorypos2 = customerdeskmemorypos2;
                    memorypos2timer.Enabled = false;
                    rpan_btn_memorypos2.BackgroundImage = Image.FromFile(resourcepath + "P2.png");

                }
            }
            else
            {
                if (Math.Abs(double.Parse(lbl_deskheight.Text) - deskmemorypos2) > 0.2)
                {
                    ble.Write(ble.PostCommandToMemoryPos2);
                }
                else
                {
                    memorypos2timer.Enabled = false;
                    rpan_btn_memorypos2.BackgroundImage = Image.FromFile(resourcepath + "P2.png");

                }
            }
        }
        private void memorypos3timer_Tick(object sender, EventArgs e)
        {
            // Slot 3 follows the same rule, with the P3 image.
            if (Math.Abs(customerdeskmemorypos3 - deskmemorypos3) > 0.2 && customerdeskmemorypos3 != 0)
            {
                //设置memory值前，需要移动到对应高度；在发送对应内存值的指令；
                if (Math.Abs(double.Parse(lbl_deskheight.Text) - customerdeskmemorypos3) > 0.2)
                {
                    ble.Write(ble.GetSpecifiedHeight(customerdeskmemorypos3));
                }
                else
                {
                    ble.Write(ble.PostCommandSetMemoryPos3);
                    deskmemorypos3 = customerdeskmemorypos3;
                    memorypos3timer.Enabled = false;
                    rpan_btn_memorypos3.BackgroundImage = Image.FromFile(resourcepath + "P3.png");

                }
            }
            else
            {
                if (Math.Abs(double.Parse(lbl_deskheight.Text) - deskmemorypos3) > 0.2)
                {
                    ble.Write(ble.PostCommandToMemoryPos3);
                }
                else
                {
                    memorypos3timer.Enabled = false;
                    rpan_btn_memorypos3.BackgroundImage = Image.FromFile(resourcepath + "P3.png");

                }
            }
        }
        private void memorypos4timer_Tick(object sender, EventArgs e)
        {
            // Slot 4 follows the same rule, with the P4 image.
            if (Math.Abs(customerdeskmemorypos4 - deskmemorypos4) > 0.2 && customerdeskmemorypos4 != 0)
            {
                //设置memory值前，需要移动到对应高度；在发送对应内存值的指令；
                if (Math.Abs(double.Parse(lbl_deskheight.Text) - customerdeskmemorypos4) > 0.2)
                {
                    ble.Write(ble.GetSpecifiedHeight(customerdeskmemorypos4));
                }
                else
                {
                    ble.Write(ble.PostCommandSetMemoryPos4);
                    deskmemorypos4 = customerdeskmemorypos4;
                    memorypos4timer.Enabled = false;
                    rpan_btn_memorypos4.BackgroundImage = Image.FromFile(resourcepath + "P4.png");

                }
            }
            else
            {
                if (Math.Abs(double.Parse(lbl_deskheight.Text) - deskmemorypos4) > 0.2)
                {
                    ble.Write(ble.PostCommandToMemoryPos4);
                }
                else
                {
                    memorypos4timer.Enabled = false;
                    rpan_btn_memorypos4.BackgroundImage = Image.FromFile(resourcepath + "P4.png");

                }
            }
        }
        #endregion

        #region 热键相关

        /// <summary>
        /// Each call builds a new Hotkey instance and returns the registered id, which OnHotkey
        /// later compares with Hotkeyup, Hotkeydown and the memory ids. A first key other than
        /// Control, Alt or Shift leaves the result at 0, but the three handlers are still attached.
        /// When either key is None, nothing is registered or attached.
        /// </summary>
        public int gethotkey(Keys firstkey, Keys lastkey)
        {
            int result = 0; //初始化返回值；
            hotkey = new Hotkey(IntPtr.Zero);    //指定本窗体内接收热键（IntPtr.Zero）
            if (!(firstkey.ToString() == "None" || lastkey.ToString() == "None" || firstkey == 0 || lastkey == 0))
            {
                //热键成功注册后在 OnHotkey 事件函数ID参数中获得该热键ID值，
                //若热键已被其他程序注册（错误码：1408），返回 0
                if (firstkey.ToString() == "Control")
                {//注册 CTRL 组合键
                    result = hotkey.RegisterHotkey(lastkey, Hotkey.KeyFlags.MOD_CONTROL);
                }
                else if (firstkey.ToString() == "Alt")
                {//注册 ALT 组合键
                    result = hotkey.RegisterHotkey(lastkey, Hotkey.KeyFlags.MOD_ALT);
                }
                else if (firstkey.ToString() == "Shift")
                {//注册 SHIFT 组合键
                    result = hotkey.RegisterHotkey(lastkey, Hotkey.KeyFlags.MOD_SHIFT);

                }
                // The handlers attach to the new instance, so every call adds its own
                // subscriptions.
                hotkey.OnHotkey += new HotkeyEventHandler(OnHotkey);
                hotkey.UpHotkey += new HotkeyEventHandler(UpHotkey);
                hotkey.DownHotkey += new HotkeyEventHandler(DownHotkey);

            }

            return result;
        }

        //将Control转换为Ctrl
        public string transformctrl(string str)
        {
            // Used to show "Ctrl" in place of the Keys name "Control". Null input comes back as
            // null.
            if (str == "Control") { str = "Ctrl"; }
            return str;
        }
        /// <summary>
        /// Dispatches by registered id. Starting one movement turns off the other movement timers
        /// first. Any id not listed, such as the stop key's, stops all timers and sends Stop.
        /// </summary>
        public void OnHotkey(int HotkeyID)
        {
            if (HotkeyID == Hotkeyup)
            {
                // Outside point mode a second press toggles the movement off and sends Stop. In
                // point mode a press only starts it, and uptimer_Tick stops it when the modifier
                // is released.
                if (!ispoint)
                {
                    downtimer.Enabled = false;
                    memorypos1timer.Enabled = false;
                    memorypos2timer.Enabled = false;
                    memorypos3timer.Enabled = false;
                    memorypos4timer.Enabled = false;
                    if (!uptimer.Enabled)
                    {
                        // The 200 ms interval is set before enabling, so the first Up command goes
                        // out one interval after the press.
                        uptimer.Interval = 200;
                        uptimer.Enabled = true;
                    }
                    else
                    {
                        uptimer.Enabled = false;
                        ble.Write(ble.PostCommandStop);
                    }
                }
                else
                {
                    downtimer.Enabled = false;
                    memorypos1timer.Enabled = false;
                    memorypos2timer.Enabled = false;
                    memorypos3timer.Enabled = false;
                    memorypos4timer.Enabled = false;
                    if (!uptimer.Enabled)
                    {
                        uptimer.Interval = 200;
                        uptimer.Enabled = true;
                    }

                }
            }
            else if (HotkeyID == Hotkeydown)
            {
                // The down key follows the same toggle and point-mode rules as the up key, using
                // downtimer.
                if (!ispoint)
                {
                    uptimer.Enabled = false;
                    memorypos1timer.Enabled = false;
                    memorypos2timer.Enabled = false;
                    memorypos3timer.Enabled = false;
                    memorypos4timer.Enabled = false;
                    if (!downtimer.Enabled)
                    {
                        downtimer.Interval = 200;
                        downtimer.Enabled = true;
                    }
                    else
                    {
                        downtimer.Enabled = false;
                        ble.Write(ble.PostCommandStop);
                    }
                }
                else
                {
                    uptimer.Enabled = false;
                    memorypos1timer.Enabled = false;
                    memorypos2timer.Enabled = false;
                    memorypos3timer.Enabled = false;
                    memorypos4timer.Enabled = false;
                    if (!downtimer.Enabled)
                    {
                        downtimer.Interval = 200;
                        downtimer.Enabled = true;
                    }

                }
            }
            else if (HotkeyID == Hotkeymemorypos1)
            {
                downtimer.Enabled = false;
                uptimer.Enabled = false;
                memorypos2timer.Enabled = false;
                memorypos3timer.Enabled = false;
                memorypos4timer.Enabled = false;
                // Memory keys always toggle: a second press of the same key stops the move and
                // sends Stop.
                if (!memorypos1timer.Enabled)
                {
                    memorypos1timer.Interval = 200;
                    memorypos1timer.Enabled = true;
                }
                else
                {
                    memorypos1timer.Enabled = false;
                    ble.Write(ble.PostCommandStop);
                }
            }
            else if (HotkeyID == Hotkeymemorypos2)
            {
                downtimer.Enabled = false;
                uptimer.Enabled = false;
                memorypos1timer.Enabled = false;
                memorypos3timer.Enabled = false;
                memorypos4timer.Enabled = false;
                if (!memorypos2timer.Enabled)
                {
                    memorypos2timer.Interval = 200;
                    memorypos2timer.Enabled = true;
                }
                else
                {
                    memorypos2timer.Enabled = false;
                    ble.Write(ble.PostCommandStop);
                }
            }
            else if (HotkeyID == Hotkeymemorypos3)
            {
                downtimer.Enabled = false;
                uptimer.Enabled = false;
                memorypos1timer.Enabled = false;
                memorypos2timer.Enabled = false;
                memorypos4timer.Enabled = false;
                if (!memorypos3timer.Enabled)
                {
                    memorypos3timer.Interval = 200;
                    memorypos3timer.Enabled = true;
                }
                else
                {
                    memorypos3timer.Enabled = false;
                    ble.Write(ble.PostCommandStop);
                }
            }
            else if (HotkeyID == Hotkeymemorypos4)
            {
                downtimer.Enabled = false;
                uptimer.Enabled = false;
                memorypos1timer.Enabled = false;
                memorypos2timer.Enabled = false;
                memorypos3timer.Enabled = false;
                if (!memorypos4timer.Enabled)
                {
                    memorypos4timer.Interval = 200;
                    memorypos4timer.Enabled = true;
                }
                else
                {
                    memorypos4timer.Enabled = false;
                    ble.Write(ble.PostCommandStop);
                }
            }
            else
            {
                Timerallstop();
                ble.Write(ble.PostCommandStop);
            }
        }
        //抬起热键
        private void UpHotkey(int msg)
        {
            // Stop is sent only if an up or down move is running. Memory moves are left alone.
            if (uptimer.Enabled || downtimer.Enabled)
            {
                uptimer.Enabled = false;
                downtimer.Enabled = false;
                ble.Write(ble.PostCommandStop);
            }

        }
        //按下热键
        private void DownHotkey(int msg)
        {

            // Starts uptimer with the Interval it last had, whatever msg carries.
            uptimer.Enabled = true;
        }
        /// <summary>
        /// Turns off all six movement timers and the reminder timer.
        /// </summary>
        public void Timerallstop()
        {
            uptimer.Enabled = false;
            downtimer.Enabled = false;
            memorypos1timer.Enabled = false;
            memorypos2timer.Enabled = false;
            memorypos3timer.Enabled = false;
            memorypos4timer.Enabled = false;

            // remindertimer is included because noticetimer_Tick starts it after an automatic move
            // finishes.
            remindertimer.Enabled = false;
            remindertimer.Stop();
        }

        public void hotkeyinit()
        {
            // transformctrl only feeds the empty check. Enum.Parse gets the raw stored name, so
            // names such as "Control" or "ControlKey" must match Keys members, or Enum.Parse
            // throws ArgumentException. Null or empty entries leave the field as it was.
            if (!String.IsNullOrEmpty(transformctrl(NoticeTime.upfirstkey)))
            {
                upfirstkey = ((Keys)(Enum.Parse(typeof(Keys), NoticeTime.upfirstkey)));
            }
            if (!String.IsNullOrEmpty(transformctrl(NoticeTime.uplastkey)))
            {
                uplastkey = ((Keys)(Enum.Parse(typeof(Keys), NoticeTime.uplastkey)));
            }
            if (!String.IsNullOrEmpty(transformctrl(NoticeTime.downfirstkey)))
            {
                downfirstkey = ((Keys)(Enum.Parse(typeof(Keys), NoticeTime.downfirstkey)));
            }
            if (!String.IsNullOrEmpty(transformctrl(NoticeTime.downlastkey)))
            {
                downlastkey = ((Keys)(Enum.Parse(typeof(Keys), NoticeTime.downlastkey)));
            }
            if (!String.IsNullOrEmpty(transformctrl(NoticeTime.stopfirstkey)))
            {
                stopfirstkey = ((Keys)(Enum.Parse(typeof(Keys), NoticeTime.stopfirstkey)));
            }
            if (!String.IsNullOrEmpty(transformctrl(NoticeTime.stoplastkey)))
            {
                stoplastkey = ((Keys)(Enum.Parse(typeof(Keys), NoticeTime.stoplastkey)));
            }
            if (!String.IsNullOrEmpty(transformctrl(NoticeTime.memorypos1firstkey)))
            {
                memorypos1firstkey = ((Keys)(Enum.Parse(typeof(Keys), NoticeTime.memorypos1firstkey)));
            }
            if (!String.IsNullOrEmpty(transformctrl(NoticeTime.memorypos1lastkey)))
            {
                memorypos1lastkey = ((Keys)(Enum.Parse(typeof(Keys), NoticeTime.memorypos1lastkey)));
            }
            if (!String.IsNullOrEmpty(transformctrl(NoticeTime.memorypos2firstkey)))
            {
                memorypos2firstkey = ((Keys)(Enum.Parse(typeof(Keys), NoticeTime.memorypos2firstkey)));
            }
            if (!String.IsNullOrEmpty(transformctrl(NoticeTime.memorypos2lastkey)))
            {
                memorypos2lastkey = ((Keys)(Enum.Parse(typeof(Keys), NoticeTime.memorypos2lastkey)));
            }
            if (!String.IsNullOrEmpty(transformctrl(NoticeTime.memorypos3firstkey)))
            {
                memorypos3firstkey = ((Keys)(Enum.Parse(typeof(Keys), NoticeTime.memorypos3firstkey)));
            }
            if (!String.IsNullOrEmpty(transformctrl(NoticeTime.memorypos3lastkey)))
            {
                memorypos3lastkey = ((Keys)(Enum.Parse(typeof(Keys), NoticeTime.memorypos3lastkey)));
            }
            if (!String.IsNullOrEmpty(transformctrl(NoticeTime.memorypos4firstkey)))
            {
                memorypos4firstkey = ((Keys)(Enum.Parse(typeof(Keys), NoticeTime.memorypos4firstkey)));
            }
            if (!String.IsNullOrEmpty(transformctrl(NoticeTime.memorypos4lastkey)))
            {
                memorypos4lastkey = ((Keys)(Enum.Parse(typeof(Keys), NoticeTime.memorypos4lastkey)));
            }
            // The labels take the saved display text directly, not the parsed keys.
            lbl_hotkeyup.Text = NoticeTime.uptext;
            lbl_hotkeydown.Text = NoticeTime.downtext;
            lbl_hotkeystop.Text = NoticeTime.stoptext;
            lbl_hotkeymemorypos1.Text = NoticeTime.memorypos1text;
            lbl_hotkeymemorypos2.Text = NoticeTime.memorypos2text;
            lbl_hotkeymemorypos3.Text = NoticeTime.memorypos3text;
            lbl_hotkeymemorypos4.Text = NoticeTime.memorypos4text;


        }

        /// <summary>
        /// The Ctrl key's own code, Keys.ControlKey, is mapped to the modifier Keys.Control,
        /// because gethotkey recognises only the name "Control". The incoming num is overwritten,
        /// and the returned id is appended to upanddownlist even when it is 0.
        /// </summary>
        private void bindhotkey(Keys firstkey, Keys lastkey, int num)
        {
            if (firstkey == Keys.ControlKey)
            {
                firstkey = Keys.Control;
            }
            num = gethotkey(firstkey, lastkey);
            upanddownlist.Add(num);
        }

        #endregion




    }
}
