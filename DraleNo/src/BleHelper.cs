/*
 * Finds and drives a Bluetooth Low Energy device that uses a framed hex command protocol.
 * StartBleDeviceWatcher collects advertisements, resolves each to a device, lists it once in
 * DeviceList and announces it through DeviceWatcherChanged. A caller then passes one device to
 * StartMatching, which must come first because FindService, SetOperation and SetNewOperation all
 * read CurrentDevice. FindService and FindCharacteristic report matching services and
 * characteristics through events, and setoperations assigns the write and notify characteristics
 * to the Current properties. Write sends commands, which are held as DES-encrypted Base64 strings
 * and decrypted back to bytes on send; incoming notifications are parsed by parsereply into a
 * Hashtable raised through MessageChanged. The asyncLock flag is shared by the disconnect handlers
 * and EnableNotifications, and blocks a second reconnect until an EnableNotifications callback
 * completes.
 */
namespace DraleNo
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
    using System.Threading.Tasks;
    using Windows.Devices.Bluetooth.Advertisement;
    using Windows.Devices.Bluetooth.GenericAttributeProfile;
    using Windows.Devices.Enumeration;

    using Windows.Devices.Bluetooth;
    using Windows.Foundation;

    using Windows.Security.Cryptography;
    using System.Linq;
    using System.IO;
    using System.Security.Cryptography;

    /// <summary>
    /// Bluetooth Helper
    /// </summary>
    public class BleHelper
    {
        /// <summary>
        /// 通知类型
        /// </summary>
        private const GattClientCharacteristicConfigurationDescriptorValue CHARACTERISTIC_NOTIFICATION_TYPE = GattClientCharacteristicConfigurationDescriptorValue.Notify;

        /// <summary>
        /// 当前服务
        /// </summary>
        /// Current service
        public GattDeviceService CurrentService { get; set; }

        /// <summary>
        /// 当前设备
        /// </summary>
        /// Current device
        public BluetoothLEDevice CurrentDevice { get; set; }

        /// <summary>
        /// 当前写特征字.
        /// 一些设备，功能只有 Read,因此分开 读、写 Characteristic
        /// </summary>
        public GattCharacteristic CurrentWriteCharacteristic { get; set; }

        /// <summary>
        /// 当前读特征字.
        /// 一些设备，功能只有 Read,因此分开 读、写 Characteristic
        /// </summary>
        public GattCharacteristic CurrentNotifyCharacteristic { get; set; }

        /// <summary>
        /// 当前设备MAC
        /// </summary>
        /// Current device MAC
        private string CurrentDeviceMAC { get; set; }

        /// <summary>
        /// 设备状态监听事件
        /// </summary>
        /// <param name="type"></param>
        /// <param name="bluetoothLEDevice"></param>
        public delegate void DeviceWatcherChangedEvent(MsgType type, BluetoothLEDevice bluetoothLEDevice);

        /// <summary>
        /// 设备状态监听事件
        /// </summary>
        public event DeviceWatcherChangedEvent DeviceWatcherChanged;


        /// <summary>
        /// 选择服务事件
        /// </summary>
        /// <param name="gattDeviceService"></param>
        public delegate void GattDeviceServiceAddedEvent(GattDeviceService gattDeviceService);

        /// <summary>
        /// 选择服务事件
        /// </summary>
        public event GattDeviceServiceAddedEvent GattDeviceServiceAdded;

        /// <summary>
        /// 连接特征字事件
        /// </summary>
        /// <param name="gattCharacteristic"></param>
        public delegate void CharacteristicAddedEvent(GattCharacteristic gattCharacteristic);

        /// <summary>
        /// 连接特征字事件
        /// </summary>
        public event CharacteristicAddedEvent CharacteristicAdded;


        /// <summary>
        /// 消息变化事件
        /// </summary>
        /// <param name="type"></param>
        /// <param name="hst"></param>
        public delegate void MessageChangedEvent(MsgType type, Hashtable hst);

        /// <summary>
        /// 消息变化事件
        /// </summary>
        public event MessageChangedEvent MessageChanged;

        /// <summary>
        /// 数据接受事件
        /// </summary>
        public delegate void RecDataEvent(MsgType type, string message, byte[] data = null);

        /// <summary>
        /// 数据接受事件
        /// </summary>
        public event RecDataEvent RcvChanged;

        /// <summary>
        /// Every command is kept as the Base64 DES ciphertext of its hex text, not as bytes; Write
        /// runs Decrypt to turn it back into hex and then into the bytes sent. These instance
        /// fields are built when a BleHelper is constructed. That works because Encrypt uses only
        /// the static key, which is set before any instance initializer runs. Each plain string
        /// starts with F1F1 and ends with 7E, the same frame shape GetSpecifiedHeight assembles.
        /// </summary>
        public string PostCommandUp = Encrypt("F1F10100017E");
        public string PostCommandDown = Encrypt("F1F10200027E");
        public string PostCommandStop = Encrypt("F1F12B002B7E");
        public string PostCommandSetMemoryPos1 = Encrypt("F1F10300037E");
        public string PostCommandSetMemoryPos2 = Encrypt("F1F10400047E");
        public string PostCommandSetMemoryPos3 = Encrypt("F1F12500257E");
        public string PostCommandSetMemoryPos4 = Encrypt("F1F12600267E");
        public string PostCommandToMemoryPos1 = Encrypt("F1F10500057E");
        public string PostCommandToMemoryPos2 = Encrypt("F1F10600067E");
        public string PostCommandToMemoryPos3 = Encrypt("F1F12700277E");
        public string PostCommandToMemoryPos4 = Encrypt("F1F12800287E");
        public string PostCommandGetHeightRange = Encrypt("F1F10C000C7E");
        public string PostCommandGetControlBoxVersion = Encrypt("F1F11C001C7E");
        public string PostCommandGetControlBoxStatus = Encrypt("F1F10700077E");
        public string PostCommandGetDeskAllLimitPos = Encrypt("F1F12000207E");
        public string PostCommandGetDeskUpLimitPos = Encrypt("F1F12100217E");
        public string PostCommandGetDeskDownLimitPos = Encrypt("F1F12200227E");
        public string PostCommandCancelDeskAllLimitPos = Encrypt("F1F12300237E");
        public string PostCommandCancelDeskUpLimitPos = Encrypt("F1F1230101257E");
        public string PostCommandCancelDeskDownLimitPos = Encrypt("F1F1230102267E");

        /// <summary>
        /// 蓝牙打开事件
        /// </summary>
        /// <param name="str"></param>
        public delegate void BlueOpen(string str);
        /// <summary>
        /// 蓝牙打开事件
        /// </summary>
        public static event BlueOpen BlueOpened;

        /// <summary>
        /// 蓝牙状态变化事件
        /// </summary>
        public delegate void Connectstatus();
        /// <summary>
        /// 蓝牙状态变化事件
        /// </summary>
        public event Connectstatus connectstatusChanged;

        /// <summary>
        /// 加密
        /// </summary>
        private static string key = "ABCDEFAB";
        /// <summary>
        /// 锁
        /// </summary>
        private bool asyncLock = false;
        /// <summary>
        /// 存储当前发现的BLE
        /// </summary>
        List<BluetoothLEDevice> DeviceList = new List<BluetoothLEDevice>();

        /// <summary>
        /// 蓝牙是否打开
        /// </summary>
        public bool isconnected = false;


        public BleHelper() { }

        /// <summary>
        /// Holds only the most recent scan; StartBleDeviceWatcher replaces it, and
        /// StopBleDeviceWatcher stops whatever it holds at that moment.
        /// </summary>
        private BluetoothLEAdvertisementWatcher watcher;
        /// <summary>
        /// Starts a fresh active advertisement scan and sends each received advertisement to
        /// OnAdvertisementReceived. A new watcher is created on every call, so the Received handler
        /// is attached once per watcher rather than stacked on one.
        /// </summary>
        public void StartBleDeviceWatcher()
        {
            try
            {
                // A scan that is still running is stopped first, so StopBleDeviceWatcher always
                // stops the only one.
                watcher?.Stop();
                watcher = new BluetoothLEAdvertisementWatcher();
                //扫描模式主动扫描
                watcher.ScanningMode = BluetoothLEScanningMode.Active;
                //信号强度过滤器 ，设备的信号强度在-80 ~ -90的时候认为进入设备探测管理，超出范围的设备认为离开设备探测管理。
                watcher.SignalStrengthFilter.InRangeThresholdInDBm = (short)(-80);
                watcher.SignalStrengthFilter.OutOfRangeThresholdInDBm = (short)(-90);

                // The handler is attached before Start, so advertisements that arrive right after
                // the scan begins are not missed.
                watcher.Received += OnAdvertisementReceived;
                //设备超时过滤器（5s）
                watcher.SignalStrengthFilter.OutOfRangeTimeout = TimeSpan.FromMilliseconds(5000);
                //信号强度采样时间2s
                watcher.SignalStrengthFilter.SamplingInterval = TimeSpan.FromMilliseconds(2000);

                //开始监测
                watcher.Start();
                var text = "自动发现设备中..";
            }
            catch (Exception)
            {
                // Any failure while setting up or starting the scan is reported through the static
                // BlueOpened event with the watcher's status text, so subscribers of every
                // instance receive it.
                BlueOpened(watcher.Status.ToString());
            }
        }


        /// <summary>
        /// Runs for every advertisement that passes the watcher's filters, so the same device is
        /// looked up again and again; the lookup result, not the advertisement, decides whether the
        /// device is new.
        /// </summary>
        private void OnAdvertisementReceived(BluetoothLEAdvertisementWatcher watcher, BluetoothLEAdvertisementReceivedEventArgs eventArgs)
        {
            try
            {
                // The lookup runs asynchronously and its result is handled in the Completed
                // callback. Only an exception thrown while starting the lookup reaches the catch
                // below, not one raised inside the callback.
                BluetoothLEDevice.FromBluetoothAddressAsync(eventArgs.BluetoothAddress).Completed = async (asyncInfo, asyncStatus) =>
                {
                    // A lookup that failed or was cancelled is ignored without notice.
                    if (asyncStatus == AsyncStatus.Completed)
                    {
                        // A null result means no device object could be made for this address, so
                        // nothing is listed.
                        if (asyncInfo.GetResults() == null)
                        {
                            return;
                        }
                        BluetoothLEDevice currentDevice = asyncInfo.GetResults();
                        // Devices are de-duplicated by Name, not by address, so two desks that
                        // advertise the same name show up as one entry. Lookups complete on several
                        // threads at once, so the list is locked; a duplicate is released.
                        lock (DeviceList)
                        {
                            if (DeviceList.FindIndex(x => x.Name.Equals(currentDevice.Name)) < 0)
                            {
                                DeviceList.Add(currentDevice);
                                DeviceWatcherChanged?.Invoke(MsgType.BleDevice, currentDevice);
                            }
                            else
                            {
                                currentDevice.Dispose();
                            }
                        }

                    }
                };
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stops the watcher from the latest StartBleDeviceWatcher call; devices already in
        /// DeviceList stay there until ClearDeviceList runs.
        /// </summary>
        public void StopBleDeviceWatcher()
        {
            watcher.Stop();
        }


        /// <summary>
        /// 监听设备的过程-DeviceAdded
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="args">Listing parameters.</param>
        private async Task DeviceWatcher_Added(DeviceWatcher sender, DeviceInformation args)
        {
            // Hands the Id to Matching, which resolves it to a device, adds it to DeviceList and
            // announces it.
            await Matching(args.Id);

        }

        /// <summary>
        /// 监听设备的过程-Stopped
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void DeviceWatcher_Stopped(DeviceWatcher sender, object args)
        {
            string msg = "自动发现设备停止";
        }
        /// <summary>
        /// 匹配设备
        /// </summary>
        /// <param name="Device"></param>
        public void StartMatching(BluetoothLEDevice Device)
        {
            // Only stores the device; nothing connects here. It must run before FindService,
            // SetOperation, SetNewOperation and EnableNotifications, which all dereference
            // CurrentDevice.
            CurrentDevice = Device;
        }



        /// <summary>
        /// 查找服务
        /// </summary>
        public async void FindService()
        {
            // 查找可以服务    
            CurrentDevice.GetGattServicesAsync().Completed = async (asyncInfo, asyncStatus) =>
            {
                // The method is async void and awaits nothing, so it returns as soon as the query
                // starts; results arrive only through GattDeviceServiceAdded from this callback.
                if (asyncStatus == AsyncStatus.Completed)
                {
                    IReadOnlyList<GattDeviceService> services = asyncInfo.GetResults().Services;
                    foreach (var ser in services)
                    {
                        // Guid.ToString gives the lowercase hyphenated form, so these exact string
                        // comparisons match. Each service fires at most one event, and a device
                        // offering both services raises the event twice.
                        if (ser.Uuid.ToString() == "0000ff12-0000-1000-8000-00805f9b34fb")
                        {
                            GattDeviceServiceAdded.Invoke(ser);
                        }
                        if (ser.Uuid.ToString() == "0000fe60-0000-1000-8000-00805f9b34fb")
                        {
                            GattDeviceServiceAdded.Invoke(ser);
                        }
                    }
                }
            };
        }

        /// <summary>
        /// 查找特征
        /// </summary>
        /// <param name="gattDeviceService"></param>
        public async void FindCharacteristic(GattDeviceService gattDeviceService)
        {
            // 查找可用特征字符
            gattDeviceService.GetCharacteristicsAsync().Completed = async (asyncInfo, asyncStatus) =>
            {
                if (asyncStatus == AsyncStatus.Completed)
                {
                    // As with FindService, results come back only through CharacteristicAdded,
                    // once for each characteristic whose UUID is one of the four listed; all other
                    // characteristics are skipped.
                    IReadOnlyList<GattCharacteristic> characteristics = asyncInfo.GetResults().Characteristics;
                    foreach (var c in characteristics)
                    {
                        if (c.Uuid.ToString() == "0000ff01-0000-1000-8000-00805f9b34fb" || c.Uuid.ToString() == "0000ff02-0000-1000-8000-00805f9b34fb")
                        {
                            CharacteristicAdded.Invoke(c);
                        }
                        if (c.Uuid.ToString() == "0000fe61-0000-1000-8000-00805f9b34fb" || c.Uuid.ToString() == "0000fe62-0000-1000-8000-00805f9b34fb")
                        {
                            CharacteristicAdded.Invoke(c);
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Puts the given characteristic in the write slot, the notify slot or both, chosen by an
        /// exact match on its whole property set. A characteristic with any extra flag matches no
        /// branch and is ignored. It also records the device MAC text in CurrentDeviceMAC, which
        /// the disconnect handler later needs for reconnecting.
        /// </summary>
        public async Task SetOperation(GattCharacteristic gattCharacteristic)
        {

            // 根据connect 属性的方法不同在这里针对 Notify和Write 类型进行区分
            byte[] _Bytes = BitConverter.GetBytes(CurrentDevice.BluetoothAddress);
            // On a little-endian machine BitConverter yields the 64-bit address low byte first.
            // Reversing puts the most significant byte first, and skipping the two leading bytes,
            // which a 48-bit address leaves unused, keeps the six address bytes. For example,
            // 00-00-AA-BB-CC-DD-EE-FF becomes "aa:bb:cc:dd:ee:ff".
            Array.Reverse(_Bytes);
            CurrentDeviceMAC = BitConverter.ToString(_Bytes, 2, 6).Replace('-', ':').ToLower();
            var msg = "正在连接设备<" + CurrentDeviceMAC + ">..";
            // 8
            if (gattCharacteristic.CharacteristicProperties == GattCharacteristicProperties.WriteWithoutResponse)
            {
                CurrentWriteCharacteristic = gattCharacteristic;
            }
            // 16
            if (gattCharacteristic.CharacteristicProperties == GattCharacteristicProperties.Notify)
            {
                CurrentNotifyCharacteristic = gattCharacteristic;
                // Plain protection lets notifications go through without requiring an encrypted or
                // authenticated link.
                CurrentNotifyCharacteristic.ProtectionLevel = GattProtectionLevel.Plain;
                // The handler is attached before notifications are switched on, so the first
                // notification is not lost; configuring the same characteristic again attaches the
                // handler again.
                CurrentNotifyCharacteristic.ValueChanged += Characteristic_ValueChanged;
                // The await returns once the descriptor write has started; its outcome is handled
                // in the EnableNotifications callback.
                await EnableNotifications(CurrentNotifyCharacteristic);
            }
            // 4
            if (gattCharacteristic.CharacteristicProperties == GattCharacteristicProperties.Write)
            {
                CurrentWriteCharacteristic = gattCharacteristic;
                // Reconnect handling is only attached on the Write and WriteWithoutResponse|Notify
                // paths here. SetNewOperation never attaches it.
                CurrentDevice.ConnectionStatusChanged += CurrentDevice_ConnectionStatusChanged;
            }

            // 24 主动监听信号
            if (gattCharacteristic.CharacteristicProperties == (GattCharacteristicProperties.WriteWithoutResponse | GattCharacteristicProperties.Notify))
            {
                // A single characteristic that can both write and notify fills both slots, so
                // commands and replies use the same characteristic.
                CurrentWriteCharacteristic = gattCharacteristic;
                CurrentNotifyCharacteristic = gattCharacteristic;
                CurrentNotifyCharacteristic.ProtectionLevel = GattProtectionLevel.Plain;
                CurrentNotifyCharacteristic.ValueChanged += Characteristic_ValueChanged;
                CurrentDevice.ConnectionStatusChanged += CurrentDevice_ConnectionStatusChanged;
                await EnableNotifications(CurrentNotifyCharacteristic);
            }
            //  22
            if (gattCharacteristic.CharacteristicProperties == (GattCharacteristicProperties.Read | GattCharacteristicProperties.Write | GattCharacteristicProperties.Notify))
            {
                CurrentWriteCharacteristic = gattCharacteristic;
                CurrentNotifyCharacteristic = gattCharacteristic;
                CurrentNotifyCharacteristic.ProtectionLevel = GattProtectionLevel.Plain;
                CurrentNotifyCharacteristic.ValueChanged += Characteristic_ValueChanged;
                await EnableNotifications(CurrentNotifyCharacteristic);
            }
        }

        /// <summary>
        /// Used by setoperations for the fe61/fe62 characteristics. It assigns slots as
        /// SetOperation does, but accepts a different set of property combinations and never
        /// attaches the connection-status handler. A disconnect on this path therefore starts no
        /// reconnect from this class.
        /// </summary>
        public async Task SetNewOperation(GattCharacteristic gattCharacteristic)
        {

            // 根据connect 属性的方法不同在这里针对 Notify和Write 类型进行区分
            byte[] _Bytes = BitConverter.GetBytes(CurrentDevice.BluetoothAddress);
            Array.Reverse(_Bytes);
            // Same address formatting as in SetOperation, keeping the MAC needed later for
            // reconnecting.
            CurrentDeviceMAC = BitConverter.ToString(_Bytes, 2, 6).Replace('-', ':').ToLower();

            //8
            if (gattCharacteristic.CharacteristicProperties == GattCharacteristicProperties.WriteWithoutResponse)
            {
                CurrentWriteCharacteristic = gattCharacteristic;
            }
            //16
            if (gattCharacteristic.CharacteristicProperties == GattCharacteristicProperties.Notify)
            {
                CurrentNotifyCharacteristic = gattCharacteristic;
                CurrentNotifyCharacteristic.ProtectionLevel = GattProtectionLevel.Plain;
                CurrentNotifyCharacteristic.ValueChanged += Characteristic_ValueChanged;
                await EnableNotifications(CurrentNotifyCharacteristic);
            }
            //4
            if (gattCharacteristic.CharacteristicProperties == GattCharacteristicProperties.Write)
            {
                CurrentWriteCharacteristic = gattCharacteristic;
            }
            //12  读的uuid和写的uuid
            if (gattCharacteristic.CharacteristicProperties == (GattCharacteristicProperties.WriteWithoutResponse | GattCharacteristicProperties.Write))
            {
                // Here a characteristic with both write flags is also taken as the notify
                // characteristic, and notifications are switched on for it.
                CurrentWriteCharacteristic = gattCharacteristic;
                CurrentNotifyCharacteristic = gattCharacteristic;
                CurrentNotifyCharacteristic.ProtectionLevel = GattProtectionLevel.Plain;
                CurrentNotifyCharacteristic.ValueChanged += Characteristic_ValueChanged;
                await EnableNotifications(CurrentNotifyCharacteristic);
            }
            //  28
            if (gattCharacteristic.CharacteristicProperties == (GattCharacteristicProperties.Write | GattCharacteristicProperties.WriteWithoutResponse | GattCharacteristicProperties.Notify))
            {
                CurrentWriteCharacteristic = gattCharacteristic;
                CurrentNotifyCharacteristic = gattCharacteristic;
                CurrentNotifyCharacteristic.ProtectionLevel = GattProtectionLevel.Plain;
                CurrentNotifyCharacteristic.ValueChanged += Characteristic_ValueChanged;
                await EnableNotifications(CurrentNotifyCharacteristic);
            }
        }

        /// <summary>
        /// 清除设备列表
        /// </summary>
        public void ClearDeviceList()
        {
            // Only empties the list; the devices it held are not disposed, and CurrentDevice is
            // left untouched.
            DeviceList.Clear();
        }

        /// <summary>
        /// 设备匹配
        /// </summary>
        /// <param name="Id">设备Id.</param>
        private async Task Matching(string Id)
        {
            // 自动匹配发现设备
            try
            {
                // This path adds the device without checking for an entry with the same name and
                // without locking DeviceList, so it can list a device whose name is already there.
                BluetoothLEDevice.FromIdAsync(Id).Completed = async (asyncInfo, asyncStatus) =>
                {
                    // A desk out of range gives no device, and nothing is added.
                    if (asyncStatus == AsyncStatus.Completed && asyncInfo.GetResults() != null)
                    {
                        BluetoothLEDevice bleDevice = asyncInfo.GetResults();
                        DeviceList.Add(bleDevice);
                        DeviceWatcherChanged.Invoke(MsgType.BleDevice, bleDevice);
                    }
                };
            }
            catch (Exception e)
            {
                // Only an exception thrown while starting FromIdAsync lands here; the
                // advertisement scan is then restarted.
                var msg = "没有发现设备" + e.ToString();
                //未找到设备
                StartBleDeviceWatcher();
            }
        }

        /// <summary>
        /// 清除BLE数据
        /// </summary>
        public void Dispose()
        {
            // The MAC is cleared first because the disconnect handler checks it; a disconnect
            // event that arrives during teardown then no longer starts a reconnect.
            CurrentDeviceMAC = null;
            CurrentService?.Dispose();
            CurrentDevice?.Dispose();
            // The notify characteristic's service is disposed through the characteristic before
            // that reference is cleared below.
            CurrentNotifyCharacteristic?.Service.Dispose();
            CurrentDevice = null;
            CurrentService = null;
            CurrentWriteCharacteristic = null;
            CurrentNotifyCharacteristic = null;
        }

        /// <summary>
        /// 设备连接状态变化监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private async void CurrentDevice_ConnectionStatusChanged(BluetoothLEDevice sender, object args)
        {
            // Reconnects only when the link has dropped and a MAC was recorded by SetOperation,
            // SetNewOperation or SelectDeviceFromIdAsync. After Dispose the MAC is null, so a
            // disconnect is ignored.
            if (sender.ConnectionStatus == BluetoothConnectionStatus.Disconnected && CurrentDeviceMAC != null)
            {
                var msg = "设备已断开,自动重连";
                // asyncLock stays set until an EnableNotifications callback clears it, so further
                // disconnect events are dropped while a reconnect is pending.
                if (!asyncLock)
                {
                    asyncLock = true;
                    // The old device is disposed and every Current reference is cleared before the
                    // lookup, so a Write during reconnect finds no write characteristic and sends
                    // nothing.
                    CurrentDevice.Dispose();
                    CurrentDevice = null;
                    CurrentService = null;
                    CurrentWriteCharacteristic = null;
                    CurrentNotifyCharacteristic = null;
                    // This only starts a lookup by Id. The device found is added to DeviceList and
                    // announced through DeviceWatcherChanged, and nothing in this class makes it
                    // CurrentDevice again.
                    await SelectDeviceFromIdAsync(CurrentDeviceMAC);
                }
            }
            else
            {
                var msg = "设备已连接";
            }
        }

        /// <summary>
        /// 设备匹配
        /// </summary>
        /// <param name="MAC"></param>
        /// <returns></returns>
        private async Task SelectDeviceFromIdAsync(string MAC)
        {
            // The MAC is kept for later disconnect handling, while CurrentDevice stays null until
            // a caller picks the device again through StartMatching.
            CurrentDeviceMAC = MAC;
            CurrentDevice = null;
            //获取本机的蓝牙适配器
            BluetoothAdapter.GetDefaultAsync().Completed = async (asyncInfo, asyncStatus) =>
            {
                if (asyncStatus == AsyncStatus.Completed)
                {
                    BluetoothAdapter mBluetoothAdapter = asyncInfo.GetResults();

                    // The local adapter address is formatted the same way as device addresses in
                    // SetOperation, as six lowercase colon-separated bytes.
                    byte[] _Bytes = BitConverter.GetBytes(mBluetoothAdapter.BluetoothAddress);
                    Array.Reverse(_Bytes);
                    string macAddress = BitConverter.ToString(_Bytes, 2, 6).Replace('-', ':').ToLower();


                    // The Id joins the adapter address and the device MAC, for example
                    // "BluetoothLE#BluetoothLEaa:bb:cc:dd:ee:ff-11:22:33:44:55:66", and Matching
                    // passes it to BluetoothLEDevice.FromIdAsync.
                    string Id = "BluetoothLE#BluetoothLE" + macAddress + "-" + MAC;
                    await Matching(Id);
                }
            };
        }

        /// <summary>
        /// 监听书写特征字节
        /// </summary>
        /// <param name="characteristic">Characteristic.</param>
        private async Task EnableNotifications(GattCharacteristic characteristic)
        {
            // The method awaits nothing, so its task completes as soon as the descriptor write
            // starts; success or failure is handled only in the Completed callback below.
            var tips = "收通知对象=" + CurrentDevice.ConnectionStatus.ToString();
            /*
             < i > GattClientCharacteristicConfigurationDescriptorValue.None</ i >  ^ 0x0000 ^<p> The value of this constant is 0. Writing this value stops notifications and indications that were started by using the other members of the GattClientCharacteristicConfigurationDescriptorValue enumeration .</p>
         <i>GattClientCharacteristicConfigurationDescriptorValue.Notify</i> ^ 0x0001 ^<p> The value of this constant is 1. Writing this value to a characteristic's client characteristic configuration descriptor (CCCD) starts notifications.</p>
         * */
            characteristic.WriteClientCharacteristicConfigurationDescriptorAsync(
                GattClientCharacteristicConfigurationDescriptorValue.Notify).Completed = async (asyncInfo, asyncStatus) =>
                {
                    if (asyncStatus == AsyncStatus.Completed)
                    {
                        GattCommunicationStatus status = asyncInfo.GetResults();
                        // An Unreachable result writes the descriptor again, but only while a
                        // notify characteristic is still set and asyncLock is not held. A retry
                        // can itself retry, so this repeats until the write gets through or those
                        // conditions change.
                        if (status == GattCommunicationStatus.Unreachable)
                        {
                            var msg2 = "设备不可用";
                            if (CurrentNotifyCharacteristic != null && !asyncLock)
                            {
                                await EnableNotifications(CurrentNotifyCharacteristic);
                            }
                        }
                        // Runs for every completed write, Unreachable or not, and is the only
                        // place asyncLock is cleared, which ends a reconnect started by the
                        // disconnect handler. Any retry started just above has not completed when
                        // this line runs.
                        asyncLock = false;
                        var msg = "设备连接状态" + status.ToString();
                    }
                };
        }

        /// <summary>
        /// 设备接收信号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void Characteristic_ValueChanged(GattCharacteristic sender, GattValueChangedEventArgs args)
        {
            CryptographicBuffer.CopyToByteArray(args.CharacteristicValue, out byte[] data);
            // 帧头4字节，第4字节为数据长度
            if (data == null || data.Length < 4 || data.Length < 4 + data[3])
            {
                // For example, a frame whose fourth byte is 03 needs at least 7 bytes, so a 6-byte
                // frame is dropped without raising any event.
                return;
            }
            // BitConverter.ToString gives uppercase hex pairs joined by dashes, the format that
            // parsereply and readheight split on.
            string hexreply = BitConverter.ToString(data);
            // The first four bytes, hex-joined without dashes, form the lookup key for parsereply, for
            // example "F2-F2-01-03-02-D5-..." gives "F2F20103"; the full dashed string is passed
            // on so parsereply can index payload bytes from position 4.
            var hst = parsereply(hexreply.Split('-')[0] + hexreply.Split('-')[1] + hexreply.Split('-')[2] + hexreply.Split('-')[3], hexreply);
            // Raised for every frame that passes the length check, including ones parsereply does
            // not recognise; those carry only an empty Num and the dashed hex in Value.
            MessageChanged(MsgType.BleData, hst);
        }

        /// <summary>
        /// 反馈信息处理
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="highindex"></param>
        /// <param name="lowindex"></param>
        private double readheight(string msg, int highindex, int lowindex)
        {
            // Joins two dashed hex pairs into a 16-bit big-endian value and divides it by ten. For
            // "F2-F2-01-03-02-D5" with indexes 4 and 5 the hex is "02D5", which is 725, giving
            // 72.5.
            var hex = msg.Split('-')[highindex] + msg.Split('-')[lowindex];
            var tempvalue = int.Parse(hex, System.Globalization.NumberStyles.HexNumber);
            return (double)tempvalue / 10;
        }

        /// <summary>
        /// Maps the four-byte header key to Type, Num and Desc entries, while Value always holds
        /// the full dashed frame and Num starts empty. Heights come from readheight on payload
        /// bytes from index 4 onward. An unknown key returns only Num and Value, and an unlisted
        /// error code under the error key adds no Type.
        /// </summary>
        private Hashtable parsereply(string msg, string fullmsg)
        {
            var re = new Hashtable();
            re.Add("Num", "");
            re.Add("Value", fullmsg);
            if (msg == "F2F22502")
            {
                re.Add("Type", "MemoryPos1");
                re["Num"] = readheight(fullmsg, 4, 5).ToString();
                re.Add("Desc", "MemoryPos1");
            }
            else if (msg == "F2F22602")
            {
                re.Add("Type", "MemoryPos2");
                re["Num"] = readheight(fullmsg, 4, 5).ToString();
                re.Add("Desc", "MemoryPos2");
            }
            else if (msg == "F2F22702")
            {
                re.Add("Type", "MemoryPos3");
                re["Num"] = readheight(fullmsg, 4, 5).ToString();
                re.Add("Desc", "MemoryPos3");
            }
            else if (msg == "F2F22802")
            {
                re.Add("Type", "MemoryPos4");
                re["Num"] = readheight(fullmsg, 4, 5).ToString();
                re.Add("Desc", "MemoryPos4");
            }
            else if (msg == "F2F20704")
            {
                // Num is a fixed "1" here; the two heights go into their own DeskTop and DeskLow
                // keys, read from payload bytes 4-5 and 6-7.
                re["Num"] = "1";
                re.Add("Type", "DeskRange");
                re.Add("Desc", "DeskRange");
                re.Add("DeskTop", readheight(fullmsg, 4, 5).ToString());
                re.Add("DeskLow", readheight(fullmsg, 6, 7).ToString());
            }
            else if (msg == "F2F20103")
            {
                re.Add("Type", "DeskHeight");
                re["Num"] = readheight(fullmsg, 4, 5).ToString();
                re.Add("Desc", "DeskHeight");
            }
            else if (msg == "F2F20400")
            {
                re.Add("Type", "Reset");
                re["Num"] = "RST";
                re.Add("Desc", "Reset");
            }
            else if (msg == "F2F22001")
            {
                re.Add("Type", "DeskLimitStatus");
                // Num holds an int here rather than a string as in the other branches, so code
                // reading the Hashtable must not assume a single type.
                re["Num"] = int.Parse(fullmsg.Split('-')[4].ToString(), System.Globalization.NumberStyles.HexNumber);
                re.Add("Desc", "Desk Limit Number:0=No Top or Low,1=Have Top No Low,2=Have Low No Top,3=All");
            }
            else if (msg == "F2F22102")
            {
                re.Add("Type", "DeskLimitUp");
                re["Num"] = readheight(fullmsg, 4, 5).ToString();
                re.Add("Desc", "DeskLimitUp Height");
            }
            else if (msg == "F2F22202")
            {
                re.Add("Type", "DeskLimitDown");
                re["Num"] = readheight(fullmsg, 4, 5).ToString();
                re.Add("Desc", "DeskLimitDown Height");
            }
            else if (msg == "F2F20201")
            {
                // The single payload byte is compared as hex text. The "0A" to "0F" cases match
                // because BitConverter.ToString writes uppercase digits.
                var err = fullmsg.Split('-')[4];
                switch (err)
                {
                    case "01":
                        re.Add("Type", "DeskError");
                        re["Num"] = "E01";
                        re.Add("Desc", "M1过流");
                        break;
                    case "02":
                        re.Add("Type", "DeskError");
                        re["Num"] = "E02";
                        re.Add("Desc", "M2过流");
                        break;
                    case "03":
                        re.Add("Type", "DeskError");
                        re["Num"] = "E03";
                        re.Add("Desc", "M3过流");
                        break;
                    case "04":
                        re.Add("Type", "DeskError");
                        re["Num"] = "E04";
                        re.Add("Desc", "M4过流");
                        break;
                    case "05":
                        re.Add("Type", "DeskError");
                        re["Num"] = "E05";
                        re.Add("Desc", "M5过流");
                        break;
                    case "06":
                        re.Add("Type", "DeskError");
                        re["Num"] = "E06";
                        re.Add("Desc", "M6过流");
                        break;
                    case "07":
                        re.Add("Type", "DeskError");
                        re["Num"] = "E07";
                        re.Add("Desc", "M1霍尔信号断");
                        break;
                    case "08":
                        re.Add("Type", "DeskError");
                        re["Num"] = "E08";
                        re.Add("Desc", "M2霍尔信号断");
                        break;
                    case "09":
                        re.Add("Type", "DeskError");
                        re["Num"] = "E09";
                        re.Add("Desc", "M3霍尔信号断");
                        break;
                    case "0A":
                        re.Add("Type", "DeskError");
                        re["Num"] = "E10";
                        re.Add("Desc", "M4霍尔信号断");
                        break;
                    case "0B":
                        re.Add("Type", "DeskError");
                        re["Num"] = "E11";
                        re.Add("Desc", "M5霍尔信号断");
                        break;
                    case "0C":
                        re.Add("Type", "DeskError");
                        re["Num"] = "E12";
                        re.Add("Desc", "M6霍尔信号断");
                        break;
                    case "0D":
                        re.Add("Type", "DeskError");
                        re["Num"] = "E13";
                        re.Add("Desc", "AB控制器通讯中断");
                        break;
                    case "0E":
                        re.Add("Type", "DeskError");
                        re["Num"] = "H01";
                        re.Add("Desc", "工作制保护");
                        break;
                    case "0F":
                        re.Add("Type", "DeskError");
                        re["Num"] = "H01";
                        re.Add("Desc", "过热保护");
                        break;
                    case "10":
                        re.Add("Type", "DeskError");
                        re["Num"] = "LOC";
                        re.Add("Desc", "手控器按键锁定显示");
                        break;

                }
            }
            return re;
        }

        /// <summary>
        /// Builds a height frame from hex parts that are already formatted and computes no
        /// checksum; the caller must pass h, l and sum as two hex digits each.
        /// </summary>
        private string GetSpecifiedHeight(string h, string l, string sum)
        {
            return Encrypt("F1F11B02" + h + l + sum + "7E");
        }

        /// <summary>
        /// 指定高度
        /// </summary>
        /// <param name="height"></param>
        /// <returns></returns>
        public string GetSpecifiedHeight(double height)
        {
            string h = "";
            string l = "";
            // The height is scaled by ten, truncated and written as at least four uppercase hex
            // digits: 72.5 gives 725, "02D5". Taking the last four digits keeps only the low 16
            // bits of a larger value. A negative height gives eight digits starting with F, and
            // its low 16 bits are kept the same way.
            var tempvalue = ((int)(height * 10)).ToString("X4");

            // h is the high byte and l the low byte of those last four digits, "02" and "D5" for
            // 72.5.
            h = tempvalue.Substring(tempvalue.Length - 4, 2);
            l = tempvalue.Substring(tempvalue.Length - 2, 2);
            var commandbyte = Convert.ToInt32("1B", 16);
            var lengthbyte = Convert.ToInt32("02", 16);
            var highbyte = Convert.ToInt32(h, 16);
            var lowbyte = Convert.ToInt32(l, 16);
            // The checksum adds the command byte, the length byte and both payload bytes: 0x1B +
            // 0x02 + 0x02 + 0xD5 = 244, which is 0xF4.
            var sum = commandbyte + lengthbyte + highbyte + lowbyte;

            var sumhex = sum.ToString("X4");
            // Only the low byte of the sum is kept; a sum of 0x10A would give "0A".
            sumhex = sumhex.Substring(sumhex.Length - 2);
            // The frame is F1F1, command 1B, length 02, the two height bytes, the checksum and 7E.
            // For 72.5 that is "F1F11B0202D5F47E", which is then encrypted like the stored
            // commands.
            return Encrypt("F1F11B02" + h + l + sumhex + "7E");
        }

        /// <summary>
        /// Built like GetSpecifiedHeight but with command byte 21, so the checksum starts from
        /// 0x21. For 72.5 it is 0x21 + 0x02 + 0x02 + 0xD5 = 250, giving "FA".
        /// </summary>
        public string GetlimitupSpecifiedHeight(double height)
        {
            string h = "";
            string l = "";
            var tempvalue = ((int)(height * 10)).ToString("X4");

            h = tempvalue.Substring(tempvalue.Length - 4, 2);
            l = tempvalue.Substring(tempvalue.Length - 2, 2);
            var commandbyte = Convert.ToInt32("21", 16);
            var lengthbyte = Convert.ToInt32("02", 16);
            var highbyte = Convert.ToInt32(h, 16);
            var lowbyte = Convert.ToInt32(l, 16);
            var sum = commandbyte + lengthbyte + highbyte + lowbyte;

            var sumhex = sum.ToString("X4");
            sumhex = sumhex.Substring(sumhex.Length - 2);
            return Encrypt("F1F12102" + h + l + sumhex + "7E");
        }

        /// <summary>
        /// Built the same way with command byte 22; for 72.5 the checksum is 251, giving "FB".
        /// </summary>
        public string GetlimitdownSpecifiedHeight(double height)
        {
            string h = "";
            string l = "";
            var tempvalue = ((int)(height * 10)).ToString("X4");

            h = tempvalue.Substring(tempvalue.Length - 4, 2);
            l = tempvalue.Substring(tempvalue.Length - 2, 2);
            var commandbyte = Convert.ToInt32("22", 16);
            var lengthbyte = Convert.ToInt32("02", 16);
            var highbyte = Convert.ToInt32(h, 16);
            var lowbyte = Convert.ToInt32(l, 16);
            var sum = commandbyte + lengthbyte + highbyte + lowbyte;

            var sumhex = sum.ToString("X4");
            sumhex = sumhex.Substring(sumhex.Length - 2);
            return Encrypt("F1F12202" + h + l + sumhex + "7E");
        }

        /// <summary>
        /// 数据写入特征字节
        /// </summary>
        /// <param name="data"></param>
        public void Write(string data)
        {
            // With no write characteristic selected the command is dropped, and nothing reports
            // that it was not sent.
            if (CurrentWriteCharacteristic != null)
            {
                // Only text produced by Encrypt decrypts correctly here, such as the command
                // fields or the height builders' results. Decrypt turns it back into hex text and
                // then into the frame bytes.
                var finalbytes = Decrypt(data);
                // The write is started with a response requested, and the method returns at once;
                // the status is read only in the callback, which reports nothing to callers.
                CurrentWriteCharacteristic.WriteValueAsync(
                    CryptographicBuffer.CreateFromByteArray(finalbytes),
                    GattWriteOption.WriteWithResponse).Completed = (asyncInfo, asyncStatus) =>
                    {
                        if (asyncStatus == AsyncStatus.Completed)
                        {
                            GattCommunicationStatus status = asyncInfo.GetResults();
                            var msg = "发送数据：" + BitConverter.ToString(finalbytes) + " State : " + status.ToString();
                        }
                    };
            }
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="encryptString"></param>
        /// <returns></returns>
        private static string Encrypt(string encryptString)
        {
            // DES takes an 8-byte key, so only the first eight characters of key are used, and the
            // same bytes serve as the IV. Encrypt and Decrypt must keep the same key and IV, or
            // the stored commands stop decrypting.
            byte[] rgbKey = Encoding.UTF8.GetBytes(key.Substring(0, 8));
            byte[] rgbIV = rgbKey;
            byte[] inputBytes = Encoding.UTF8.GetBytes(encryptString);
            var des = new DESCryptoServiceProvider();
            var stream = new MemoryStream();
            // Writing through the CryptoStream encrypts into stream. FlushFinalBlock adds the
            // PKCS7 padding and must run before stream is read, or the last block is missing.
            var cryptoStream = new CryptoStream(stream, des.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
            cryptoStream.Write(inputBytes, 0, inputBytes.Length);
            cryptoStream.FlushFinalBlock();
            // A 12-character command pads to 16 bytes of ciphertext, which gives 24 Base64
            // characters.
            var result = Convert.ToBase64String(stream.ToArray());
            return result.Replace("\0", "");
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="decryptString"></param>
        /// <returns></returns>
        private static byte[] Decrypt(string decryptString)
        {
            // Mirrors Encrypt with the same key and IV: the Base64 input decodes to ciphertext,
            // which is decrypted and unpadded.
            byte[] rgbKey = Encoding.UTF8.GetBytes(key.Substring(0, 8));
            byte[] rgbIV = rgbKey;
            byte[] inputBytes = Convert.FromBase64String(decryptString);
            var des = new DESCryptoServiceProvider();
            var stream = new MemoryStream();
            var cryptoStream = new CryptoStream(stream, des.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
            cryptoStream.Write(inputBytes, 0, inputBytes.Length);
            cryptoStream.FlushFinalBlock();
            // The decrypted bytes are the UTF-8 hex text of the frame, which strToHexByte converts
            // into the bytes actually sent.
            return strToHexByte(Encoding.UTF8.GetString(stream.ToArray()));
        }

        /// <summary>
        /// 十六进制字符串转字节数组
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        private static byte[] strToHexByte(string hexString)
        {
            // Spaces are removed first, so "F1 F1" and "F1F1" give the same bytes.
            hexString = hexString.Replace(" ", "");
            // An odd count gets a trailing space, so the last pair becomes a single digit after
            // Trim: "ABC" becomes the bytes 0xAB and 0x0C.
            if (hexString.Length % 2 != 0)
                hexString += " ";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2).Trim(), 16);
            return returnBytes;
        }

        /// <summary>
        /// 服务验证
        /// </summary>
        /// <returns></returns>
        public int BindingGattService(List<GattDeviceService> list)
        {
            // Returns 1 when the ff12 service is in the list and 0 otherwise; only ff12 is
            // accepted here, although FindService also reports fe60.
            int num = 0;
            var service = "0000ff12-0000-1000-8000-00805f9b34fb";
            // new Guid parses the text, so the comparison is by value and does not depend on
            // letter case.
            var item = list.Where(u => u.Uuid == new Guid(service)).FirstOrDefault();
            if (item != null)
            {
                // Characteristic discovery is only started here; its results arrive later through
                // CharacteristicAdded, after this method has already returned 1.
                FindCharacteristic(item);
                //发送连接成功
                num = 1;
            }


            return num;
        }

        /// <summary>
        /// The ff01/ff02 characteristics are configured through SetOperation and fe61/fe62 through
        /// SetNewOperation, in write-then-read order, so a later match overwrites the Current
        /// characteristics set by an earlier one. The return value is always 0.
        /// </summary>
        public async Task<int> setoperations(List<GattCharacteristic> list)
        {
            try
            {
                int num = 0;
                bool notifyischeck = false;
                bool writeischeck = false;

                //旧设备
                var WriteOperation = "0000ff01-0000-1000-8000-00805f9b34fb";
                var ReadOperation = "0000ff02-0000-1000-8000-00805f9b34fb";
                //新设备
                var newWriteOperation = "0000fe61-0000-1000-8000-00805f9b34fb";
                var newReadOperation = "0000fe62-0000-1000-8000-00805f9b34fb";

                //旧写操作轮询
                var Writeitem = list.Where(u => u.Uuid == new Guid(WriteOperation)).FirstOrDefault();
                // Each lookup takes the first characteristic with that UUID; a missing one is
                // skipped and the remaining steps still run.
                if (Writeitem != null)
                {
                    // The await covers the slot assignment but not the notification setup, because
                    // EnableNotifications returns as soon as its descriptor write starts.
                    await SetOperation(Writeitem);
                }
                //旧读操作轮询
                var Readitem = list.Where(u => u.Uuid == new Guid(ReadOperation)).FirstOrDefault();
                if (Readitem != null)
                {
                    await SetOperation(Readitem);
                }
                //新写操作轮询
                var newWriteitem = list.Where(u => u.Uuid == new Guid(newWriteOperation)).FirstOrDefault();
                if (newWriteitem != null)
                {
                    await SetNewOperation(newWriteitem);
                }
                //新读操作轮询
                var newReaditem = list.Where(u => u.Uuid == new Guid(newReadOperation)).FirstOrDefault();
                if (newReaditem != null)
                {
                    await SetNewOperation(newReaditem);
                }
                return num;
            }
            catch (Exception)
            {
                // An exception in any step skips the remaining steps, and characteristics already
                // assigned stay assigned.
                return 0;
            }

        }


        public void Getstatus()
        {
            // Only raises connectstatusChanged; isconnected itself is updated by the parameterless
            // CurrentDevice_ConnectionStatusChanged.
            connectstatusChanged.Invoke();
        }

        /// <summary>
        /// 设备连接状态变化监听
        /// </summary>
        public async void CurrentDevice_ConnectionStatusChanged()
        {
            // A missing device counts as disconnected, so isconnected is false before
            // StartMatching and after Dispose.
            if (CurrentDevice == null || CurrentDevice.ConnectionStatus == BluetoothConnectionStatus.Disconnected)
            {
                isconnected = false;
                // Setting asyncLock here makes the event-driven disconnect handler skip
                // reconnecting until an EnableNotifications callback clears it.
                if (!asyncLock)
                {
                    asyncLock = true;
                }
            }
            else
            {
                // Any connection status other than Disconnected counts as connected.
                isconnected = true;
            }

        }


    }

}
