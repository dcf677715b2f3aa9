// Stand-in for the WinRT Bluetooth LE API (Windows.Devices.Bluetooth and .Advertisement); not the
// real API. Devices, scans and connections are served by the simulated desks of SimulatedDesk.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Foundation;

namespace Windows.Devices.Bluetooth
{
    public enum BluetoothConnectionStatus
    {
        Disconnected = 0,
        Connected = 1,
    }

    public class BluetoothSignalStrengthFilter
    {
        public short? InRangeThresholdInDBm { get; set; }

        public short? OutOfRangeThresholdInDBm { get; set; }

        public TimeSpan? OutOfRangeTimeout { get; set; }

        public TimeSpan? SamplingInterval { get; set; }
    }

    public class BluetoothAdapter
    {
        public ulong BluetoothAddress { get; private set; }

        public static IAsyncOperation<BluetoothAdapter> GetDefaultAsync()
        {
            return new DoneOperation<BluetoothAdapter>(new BluetoothAdapter { BluetoothAddress = 0x00155D0A0B0CUL });
        }
    }

    public class BluetoothLEDevice : IDisposable
    {
        private GattDeviceService service;

        internal BluetoothLEDevice(SimulatedDesk desk)
        {
            Desk = desk;
        }

        public event TypedEventHandler<BluetoothLEDevice, object> ConnectionStatusChanged;

        public string Name => Desk.Name;

        public ulong BluetoothAddress => Desk.Address;

        public BluetoothConnectionStatus ConnectionStatus { get; private set; }

        internal SimulatedDesk Desk { get; }

        public static IAsyncOperation<BluetoothLEDevice> FromBluetoothAddressAsync(ulong bluetoothAddress)
        {
            SimulatedDesk desk = SimulatedDesk.Find(bluetoothAddress);
            return new DoneOperation<BluetoothLEDevice>(desk == null ? null : new BluetoothLEDevice(desk));
        }

        /// <summary>Reads the address from an id of the form "BluetoothLE#BluetoothLE&lt;adapter&gt;-&lt;mac&gt;".</summary>
        public static IAsyncOperation<BluetoothLEDevice> FromIdAsync(string deviceId)
        {
            string mac = deviceId.Substring(deviceId.LastIndexOf('-') + 1).Replace(":", "");
            ulong address;
            SimulatedDesk desk = ulong.TryParse(mac, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out address) ? SimulatedDesk.Find(address) : null;
            return new DoneOperation<BluetoothLEDevice>(desk == null ? null : new BluetoothLEDevice(desk));
        }

        /// <summary>Opens the GATT session: the device is then connected.</summary>
        public IAsyncOperation<GattDeviceServicesResult> GetGattServicesAsync()
        {
            if (service == null)
            {
                service = new GattDeviceService(this);
            }
            SetStatus(BluetoothConnectionStatus.Connected);
            return new DoneOperation<GattDeviceServicesResult>(new GattDeviceServicesResult(new List<GattDeviceService> { service }));
        }

        /// <summary>Closes the link; as with WinRT's Close, a closed device raises no more events.</summary>
        public void Dispose()
        {
            ConnectionStatus = BluetoothConnectionStatus.Disconnected;
            ConnectionStatusChanged = null;
        }

        private void SetStatus(BluetoothConnectionStatus status)
        {
            if (ConnectionStatus == status)
            {
                return;
            }
            ConnectionStatus = status;
            TypedEventHandler<BluetoothLEDevice, object> handler = ConnectionStatusChanged;
            if (handler != null)
            {
                ThreadPool.QueueUserWorkItem(_ => handler(this, null));
            }
        }
    }
}

namespace Windows.Devices.Bluetooth.Advertisement
{
    public enum BluetoothLEScanningMode
    {
        Passive = 0,
        Active = 1,
    }

    public enum BluetoothLEAdvertisementWatcherStatus
    {
        Created = 0,
        Started = 1,
        Stopping = 2,
        Stopped = 3,
        Aborted = 4,
    }

    public class BluetoothLEAdvertisementReceivedEventArgs
    {
        public ulong BluetoothAddress { get; internal set; }
    }

    /// <summary>
    /// Raises Received for the simulated desks until Stop: one desk each quarter second, in turn,
    /// as desks advertise at their own times.
    /// </summary>
    public class BluetoothLEAdvertisementWatcher
    {
        private Timer timer;
        private int next;

        public event TypedEventHandler<BluetoothLEAdvertisementWatcher, BluetoothLEAdvertisementReceivedEventArgs> Received;

        public BluetoothLEScanningMode ScanningMode { get; set; }

        public BluetoothSignalStrengthFilter SignalStrengthFilter { get; set; } = new BluetoothSignalStrengthFilter();

        public BluetoothLEAdvertisementWatcherStatus Status { get; private set; }

        public void Start()
        {
            if (SimulatedDesk.BluetoothOff)
            {
                Status = BluetoothLEAdvertisementWatcherStatus.Aborted;
                throw new InvalidOperationException("The Bluetooth radio is off.");
            }
            Status = BluetoothLEAdvertisementWatcherStatus.Started;
            timer = new Timer(_ => Advertise(), null, 250, 250);
        }

        public void Stop()
        {
            timer?.Dispose();
            timer = null;
            Status = BluetoothLEAdvertisementWatcherStatus.Stopped;
        }

        private void Advertise()
        {
            SimulatedDesk desk = SimulatedDesk.All[next++ % SimulatedDesk.All.Count];
            if (Status == BluetoothLEAdvertisementWatcherStatus.Started)
            {
                Received?.Invoke(this, new BluetoothLEAdvertisementReceivedEventArgs { BluetoothAddress = desk.Address });
            }
        }
    }
}
