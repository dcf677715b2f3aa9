// Stand-in for the desk's control box: a simulated device, not real hardware. It answers the
// frames that BleHelper writes (F1 F1 cmd len data… sum 7E) with frames of the same layout
// (F2 F2 …), heights in tenths of a cm, high byte first. Settings (see README):
//   DESK_STUB_DESKS         desks to advertise, "hexaddress=Name,…" (two by default)
//   DESK_STUB_BLUETOOTH_OFF "1": the radio is off and a scan fails
//   DESK_STUB_ERROR         an error code byte (e.g. "01") reported instead of moving; Down
//                           still moves, and a reset at the lowest height ends the error
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Windows.Devices.Bluetooth
{
    public class SimulatedDesk
    {
        /// <summary>One Up or Down command moves the desk this many tenths of a cm.</summary>
        public const int Step = 5;

        /// <summary>Down commands in reset mode until the reset is done (one each 200 ms).</summary>
        public const int ResetCommands = 5;

        private bool stopped;
        private int resetCount;

        public SimulatedDesk(ulong address, string name)
        {
            Address = address;
            Name = name;
            ErrorCode = Environment.GetEnvironmentVariable("DESK_STUB_ERROR");
        }

        public static List<SimulatedDesk> All { get; } = ReadDesks(Environment.GetEnvironmentVariable("DESK_STUB_DESKS") ?? "c1d2e3f40001=DESK-A,c1d2e3f40002=DESK-B");

        public static bool BluetoothOff { get; set; } = Environment.GetEnvironmentVariable("DESK_STUB_BLUETOOTH_OFF") == "1";

        public ulong Address { get; }

        public string Name { get; }

        /// <summary>Heights in tenths of a cm.</summary>
        public int Low { get; set; } = 620;

        public int Top { get; set; } = 1270;

        public int Height { get; set; } = 720;

        public int[] Memory { get; } = { 750, 1100, 900, 1000 };

        public int? UpLimit { get; set; }

        public int? DownLimit { get; set; }

        /// <summary>A hex code byte such as "01"; until a reset, the desk reports it for any move but down.</summary>
        public string ErrorCode { get; set; }

        public bool InReset { get; private set; }

        public static SimulatedDesk Find(ulong address)
        {
            return All.FirstOrDefault(d => d.Address == address);
        }

        private static List<SimulatedDesk> ReadDesks(string setting)
        {
            return setting.Split(',').Where(s => s.Contains("=")).Select(s => new SimulatedDesk(
                ulong.Parse(s.Split('=')[0].Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture), s.Split('=')[1].Trim())).ToList();
        }

        /// <summary>Takes one frame from the app and gives the desk's answers; a bad frame gets none.</summary>
        public List<byte[]> Handle(byte[] frame)
        {
            var answers = new List<byte[]>();
            if (frame.Length < 6 || frame[0] != 0xF1 || frame[1] != 0xF1 || frame.Length != frame[3] + 6 || frame[frame.Length - 1] != 0x7E
                || frame[frame.Length - 2] != (byte)frame.Skip(2).Take(frame[3] + 2).Sum(b => b))
            {
                return answers;
            }
            byte command = frame[2];
            byte[] data = frame.Skip(4).Take(frame[3]).ToArray();
            bool moves = command == 0x01 || command == 0x1B || command == 0x05 || command == 0x06 || command == 0x27 || command == 0x28;
            if (moves && !string.IsNullOrEmpty(ErrorCode))
            {
                answers.Add(Answer(0x02, byte.Parse(ErrorCode, NumberStyles.HexNumber)));
                return answers;
            }
            switch (command)
            {
                case 0x01:
                    MoveToward(int.MaxValue);
                    break;
                case 0x02:
                    Down();
                    break;
                case 0x2B:
                    stopped = true;
                    break;
                case 0x1B:
                    MoveToward(data[0] << 8 | data[1]);
                    break;
                case 0x05:
                case 0x06:
                case 0x27:
                case 0x28:
                    MoveToward(Memory[MemorySlot(command, 0x05, 0x27)]);
                    break;
                case 0x03:
                case 0x04:
                case 0x25:
                case 0x26:
                    int slot = MemorySlot(command, 0x03, 0x25);
                    Memory[slot] = Height;
                    answers.Add(MemoryAnswer(slot));
                    return answers;
                case 0x0C:
                    answers.Add(Answer(0x07, Hi(Top), Lo(Top), Hi(Low), Lo(Low)));
                    return answers;
                case 0x07:
                    for (int i = 0; i < 4; i++)
                    {
                        answers.Add(MemoryAnswer(i));
                    }
                    break;
                case 0x20:
                    answers.Add(Answer(0x20, (byte)((UpLimit.HasValue ? 1 : 0) | (DownLimit.HasValue ? 2 : 0))));
                    AddLimits(answers, true, true);
                    return answers;
                case 0x21:
                case 0x22:
                    if (data.Length == 2)
                    {
                        if (command == 0x21)
                        {
                            UpLimit = data[0] << 8 | data[1];
                        }
                        else
                        {
                            DownLimit = data[0] << 8 | data[1];
                        }
                    }
                    AddLimits(answers, command == 0x21, command == 0x22);
                    return answers;
                case 0x23:
                    if (data.Length == 0 || data[0] == 0x01)
                    {
                        UpLimit = null;
                    }
                    if (data.Length == 0 || data[0] == 0x02)
                    {
                        DownLimit = null;
                    }
                    answers.Add(Answer(0x20, (byte)((UpLimit.HasValue ? 1 : 0) | (DownLimit.HasValue ? 2 : 0))));
                    return answers;
                default:
                    return answers;
            }
            answers.Add(InReset ? Answer(0x04) : Answer(0x01, Hi(Height), Lo(Height), 0));
            return answers;
        }

        /// <summary>
        /// At the lowest height, a Down that follows a Stop, or any Down while in error, starts the
        /// reset; Down commands in reset finish it after ResetCommands of them, which ends the error.
        /// </summary>
        private void Down()
        {
            if (InReset)
            {
                InReset = ++resetCount < ResetCommands;
                ErrorCode = InReset ? ErrorCode : null;
            }
            else if (Height <= Low && (stopped || !string.IsNullOrEmpty(ErrorCode)))
            {
                InReset = true;
                resetCount = 0;
            }
            else
            {
                MoveToward(int.MinValue);
            }
            stopped = false;
        }

        private void MoveToward(int target)
        {
            stopped = false;
            int upper = Math.Min(Top, UpLimit ?? Top);
            int lower = Math.Max(Low, DownLimit ?? Low);
            target = Math.Max(lower, Math.Min(upper, target));
            Height = Height < target ? Math.Min(target, Height + Step) : Math.Max(target, Height - Step);
        }

        private static int MemorySlot(byte command, byte first, byte third)
        {
            return command >= third ? command - third + 2 : command - first;
        }

        private byte[] MemoryAnswer(int slot)
        {
            return Answer((byte)(0x25 + slot), Hi(Memory[slot]), Lo(Memory[slot]));
        }

        private void AddLimits(List<byte[]> answers, bool up, bool down)
        {
            if (up && UpLimit.HasValue)
            {
                answers.Add(Answer(0x21, Hi(UpLimit.Value), Lo(UpLimit.Value)));
            }
            if (down && DownLimit.HasValue)
            {
                answers.Add(Answer(0x22, Hi(DownLimit.Value), Lo(DownLimit.Value)));
            }
        }

        private static byte Hi(int tenths)
        {
            return (byte)(tenths >> 8);
        }

        private static byte Lo(int tenths)
        {
            return (byte)tenths;
        }

        private static byte[] Answer(byte command, params byte[] data)
        {
            var frame = new List<byte> { 0xF2, 0xF2, command, (byte)data.Length };
            frame.AddRange(data);
            frame.Add((byte)(command + data.Length + data.Sum(b => b)));
            frame.Add(0x7E);
            return frame.ToArray();
        }
    }
}
