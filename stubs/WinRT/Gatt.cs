// Stand-in for the WinRT GATT API (Windows.Devices.Bluetooth.GenericAttributeProfile); not the
// real API. A device has the service ff12 with ff01 (Write) and ff02 (Notify); bytes written to
// ff01 go to the simulated desk, whose answers arrive through ff02's ValueChanged.
using System;
using System.Collections.Generic;
using System.Threading;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.Devices.Bluetooth.GenericAttributeProfile
{
    /// <summary>
    /// The stub flags the flags, as WinRT does, but most values below only pass through untouched:
    /// writeOption and ProtectionLevel never change what a write does here.
    /// </summary>
    [Flags]
    public enum GattCharacteristicProperties : uint
    {
        None = 0,
        Broadcast = 1,
        Read = 2,
        WriteWithoutResponse = 4,
        Write = 8,
        Notify = 16,
        Indicate = 32,
    }

    public enum GattProtectionLevel
    {
        Plain = 0,
        AuthenticationRequired = 1,
        EncryptionRequired = 2,
        EncryptionAndAuthenticationRequired = 3,
    }

    public enum GattClientCharacteristicConfigurationDescriptorValue
    {
        None = 0,
        Notify = 1,
        Indicate = 2,
    }

    public enum GattCommunicationStatus
    {
        Success = 0,
        Unreachable = 1,
        ProtocolError = 2,
        AccessDenied = 3,
    }

    public enum GattWriteOption
    {
        WriteWithResponse = 0,
        WriteWithoutResponse = 1,
    }

    public class GattDeviceServicesResult
    {
        internal GattDeviceServicesResult(IReadOnlyList<GattDeviceService> services)
        {
            Services = services;
        }

        public IReadOnlyList<GattDeviceService> Services { get; }
    }

    public class GattCharacteristicsResult
    {
        internal GattCharacteristicsResult(IReadOnlyList<GattCharacteristic> characteristics)
        {
            Characteristics = characteristics;
        }

        public IReadOnlyList<GattCharacteristic> Characteristics { get; }
    }

    public class GattValueChangedEventArgs
    {
        public IBuffer CharacteristicValue { get; internal set; }
    }

    public class GattDeviceService : IDisposable
    {
        private readonly List<GattCharacteristic> characteristics;

        internal GattDeviceService(BluetoothLEDevice device)
        {
            Device = device;
            Notify = new GattCharacteristic(this, new Guid("0000ff02-0000-1000-8000-00805f9b34fb"), GattCharacteristicProperties.Notify);
            characteristics = new List<GattCharacteristic>
            {
                new GattCharacteristic(this, new Guid("0000ff01-0000-1000-8000-00805f9b34fb"), GattCharacteristicProperties.Write),
                Notify,
            };
        }

        public Guid Uuid { get; } = new Guid("0000ff12-0000-1000-8000-00805f9b34fb");

        internal BluetoothLEDevice Device { get; }

        internal GattCharacteristic Notify { get; }

        public IAsyncOperation<GattCharacteristicsResult> GetCharacteristicsAsync()
        {
            return new DoneOperation<GattCharacteristicsResult>(new GattCharacteristicsResult(characteristics));
        }

        public void Dispose()
        {
            // Disposing the service disposes its device in this stub; in WinRT, disposing a
            // GattDeviceService closes only the service and leaves the BluetoothLEDevice open.
            Device.Dispose();
        }
    }

    public class GattCharacteristic
    {
        private static readonly object deskLock = new object();

        internal GattCharacteristic(GattDeviceService service, Guid uuid, GattCharacteristicProperties properties)
        {
            Service = service;
            Uuid = uuid;
            CharacteristicProperties = properties;
        }

        public event TypedEventHandler<GattCharacteristic, GattValueChangedEventArgs> ValueChanged;

        public Guid Uuid { get; }

        public GattCharacteristicProperties CharacteristicProperties { get; }

        public GattProtectionLevel ProtectionLevel { get; set; }

        public GattDeviceService Service { get; }

        private bool Reachable => Service.Device.ConnectionStatus == BluetoothConnectionStatus.Connected;

        public IAsyncOperation<GattCommunicationStatus> WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue clientCharacteristicConfigurationDescriptorValue)
        {
            // Ignores the value and the connection and reports Success at once; answers reach
            // ValueChanged whether or not this is called, whereas in WinRT notifications only come
            // after this descriptor is written with Notify.
            return new DoneOperation<GattCommunicationStatus>(GattCommunicationStatus.Success);
        }

        /// <summary>Hands the frame to the desk; its answers are raised in order on a thread-pool thread.</summary>
        public IAsyncOperation<GattCommunicationStatus> WriteValueAsync(IBuffer value, GattWriteOption writeOption)
        {
            if (!Reachable)
            {
                return new DoneOperation<GattCommunicationStatus>(GattCommunicationStatus.Unreachable);
            }
            byte[] frame = ((ByteBuffer)value).Bytes;
            GattCharacteristic notify = Service.Notify;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                lock (deskLock)
                {
                    foreach (byte[] answer in Service.Device.Desk.Handle(frame))
                    {
                        notify.ValueChanged?.Invoke(notify, new GattValueChangedEventArgs { CharacteristicValue = new ByteBuffer(answer) });
                    }
                }
            });
            return new DoneOperation<GattCommunicationStatus>(GattCommunicationStatus.Success);
        }
    }
}
