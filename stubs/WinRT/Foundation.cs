// Stand-in for the Windows Runtime (WinRT) API that BleHelper and Main use; not the real API.
// It runs on Mono with a simulated desk (SimulatedDesk.cs) in place of Bluetooth hardware.
using System.Threading;

namespace Windows.Foundation
{
    public enum AsyncStatus
    {
        Started = 0,
        Completed = 1,
        Canceled = 2,
        Error = 3,
    }

    public delegate void AsyncOperationCompletedHandler<TResult>(IAsyncOperation<TResult> asyncInfo, AsyncStatus asyncStatus);

    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);

    public interface IAsyncOperation<TResult>
    {
        AsyncOperationCompletedHandler<TResult> Completed { get; set; }

        TResult GetResults();
    }

    /// <summary>
    /// An operation whose result is already there: setting Completed runs the handler on a
    /// thread-pool thread, as WinRT does for an operation that has finished.
    /// </summary>
    internal class DoneOperation<TResult> : IAsyncOperation<TResult>
    {
        private readonly TResult result;
        private AsyncOperationCompletedHandler<TResult> completed;

        public DoneOperation(TResult result)
        {
            this.result = result;
        }

        public AsyncOperationCompletedHandler<TResult> Completed
        {
            get { return completed; }
            set
            {
                completed = value;
                if (value != null)
                {
                    ThreadPool.QueueUserWorkItem(_ => value(this, AsyncStatus.Completed));
                }
            }
        }

        public TResult GetResults()
        {
            return result;
        }
    }
}

namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
        uint Capacity { get; }

        uint Length { get; set; }
    }

    internal class ByteBuffer : IBuffer
    {
        public ByteBuffer(byte[] bytes)
        {
            Bytes = (byte[])bytes.Clone();
        }

        public byte[] Bytes { get; }

        public uint Capacity => (uint)Bytes.Length;

        public uint Length
        {
            get { return (uint)Bytes.Length; }
            set { }
        }
    }
}

namespace Windows.Security.Cryptography
{
    using Windows.Storage.Streams;

    public static class CryptographicBuffer
    {
        public static IBuffer CreateFromByteArray(byte[] value)
        {
            return new ByteBuffer(value);
        }

        public static void CopyToByteArray(IBuffer buffer, out byte[] value)
        {
            value = buffer == null ? null : (byte[])((ByteBuffer)buffer).Bytes.Clone();
        }
    }
}

namespace Windows.Devices.Enumeration
{
    public class DeviceWatcher
    {
    }

    public class DeviceInformation
    {
        public string Id { get; internal set; }
    }
}
