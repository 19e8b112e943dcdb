// Plain stand-in for the controller device, used for running/testing the program without hardware.
// It answers the program's USB-cable and Modbus RTU requests (shared/DEVICE-PROTOCOL.md) from one
// device image loaded from a text file (device.txt), and keeps what the program writes in memory
// (settings, RTC, location, serial number, password), so a later read returns it.
// Usage: mono DeviceStandIn.exe DEVICE-END-PATH [DATA-FILE]   (DATA-FILE defaults to device.txt)
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

class Record { public byte[] Time = new byte[3], Date = new byte[3]; public int Type; }

class Device
{
    public int Id = 1, ServiceDue, RunHour, Password;
    public float Pressure, Temperature, Fuel, OilTemp, Rpm, Battery, ChargerAlt;
    public uint FaultWord, WarningWord;
    public int[] Settings = new int[175];
    public List<Record> Faults = new List<Record>(), Events = new List<Record>();
    public byte[] Rtc = new byte[8];                                  // ss mm hh 0 | b0 b1 b2 0
    public byte[][] Strings = { new byte[20], new byte[20], new byte[20], new byte[20] }; // product, version, location, serial no.
    readonly List<byte> upload = new List<byte>();                    // USB settings upload frames so far

    // ---- image file: "key = value" lines, '#' starts a comment ----
    public static Device Load(string path)
    {
        var d = new Device();
        var settings = new List<int>();
        foreach (string raw in File.ReadAllLines(path))
        {
            string line = raw.Split('#')[0];
            int eq = line.IndexOf('=');
            if (eq < 0) continue;
            string key = line.Substring(0, eq).Trim().ToLowerInvariant(), v = line.Substring(eq + 1).Trim();
            switch (key)
            {
                case "device_id": d.Id = Int(v); break;
                case "pressure": d.Pressure = Flt(v); break;
                case "temperature": d.Temperature = Flt(v); break;
                case "fuel_level": d.Fuel = Flt(v); break;
                case "oil_temperature": d.OilTemp = Flt(v); break;
                case "rpm": d.Rpm = Flt(v); break;
                case "service_due_raw": d.ServiceDue = Int(v); break;
                case "battery_volt": d.Battery = Flt(v); break;
                case "charger_alt_volt": d.ChargerAlt = Flt(v); break;
                case "run_hour_raw": d.RunHour = Int(v); break;
                case "fault_word": d.FaultWord = (uint)Int(v); break;
                case "warning_word": d.WarningWord = (uint)Int(v); break;
                case "rtc_time": Array.Copy(Time(v), 0, d.Rtc, 0, 3); break;
                case "rtc_date": Array.Copy(Date(v), 0, d.Rtc, 4, 3); break;
                case "product_name": d.Strings[0] = Str20(v); break;
                case "version": d.Strings[1] = Str20(v); break;
                case "location": d.Strings[2] = Str20(v); break;
                case "serial_no": d.Strings[3] = Str20(v); break;
                case "password": d.Password = Int(v); break;
                case "fault": d.Faults.Add(Rec(v)); break;
                case "event": d.Events.Add(Rec(v)); break;
                case "settings": settings.AddRange(v.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(Int)); break;
                default: throw new Exception("unknown key in " + path + ": " + key);
            }
        }
        if (settings.Count != 175) throw new Exception("expected 175 settings, found " + settings.Count);
        d.Settings = settings.ToArray();
        return d;
    }
    static int Int(string v) => v.StartsWith("0x") ? Convert.ToInt32(v.Substring(2), 16) : int.Parse(v, CultureInfo.InvariantCulture);
    static float Flt(string v) => float.Parse(v, CultureInfo.InvariantCulture);
    static byte[] Time(string v) => v.Split(':').Select(byte.Parse).Reverse().ToArray();   // "hh:mm:ss" -> ss mm hh
    static byte[] Date(string v) => v.Split('-').Select(byte.Parse).Reverse().ToArray();   // shown "b2-b1-b0" -> b0 b1 b2
    static byte[] Str20(string v) { var b = new byte[20]; Encoding.ASCII.GetBytes(v, 0, Math.Min(20, v.Length), b, 0); return b; }
    static Record Rec(string v)   // "hh:mm:ss  b2-b1-b0  type"
    {
        string[] p = v.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        return new Record { Time = Time(p[0]), Date = Date(p[1]), Type = Int(p[2]) };
    }

    // ---- the image in each link's encoding ----
    byte[] DashLe() => new[] {
            BitConverter.GetBytes(Pressure), BitConverter.GetBytes(Temperature), BitConverter.GetBytes(Fuel),
            BitConverter.GetBytes(OilTemp), BitConverter.GetBytes(Rpm), BitConverter.GetBytes(ServiceDue),
            BitConverter.GetBytes(Battery), BitConverter.GetBytes(ChargerAlt), BitConverter.GetBytes(RunHour),
            BitConverter.GetBytes(FaultWord), BitConverter.GetBytes(WarningWord) }.SelectMany(Le).ToArray();
    static byte[] Le(byte[] b) => BitConverter.IsLittleEndian ? b : b.Reverse().ToArray();
    static byte[] Be(byte[] b) => BitConverter.IsLittleEndian ? b.Reverse().ToArray() : b;
    static byte[] Swap4(byte[] b) => Enumerable.Range(0, b.Length / 4).SelectMany(i => b.Skip(4 * i).Take(4).Reverse()).ToArray();
    static byte[] RecBytes(Record r, byte[] type) => r.Time.Concat(new byte[1]).Concat(r.Date).Concat(new byte[1]).Concat(type).ToArray();
    static byte[] LogUsb(List<Record> l) => l.SelectMany(r => RecBytes(r, Le(BitConverter.GetBytes((ushort)r.Type)))).ToArray();
    static byte[] LogMb(List<Record> l) =>   // always 64 slots of 12 bytes, empty slots are type 0
        Enumerable.Range(0, 64).SelectMany(i => i < l.Count ? RecBytes(l[i], Be(BitConverter.GetBytes(l[i].Type))) : new byte[12]).ToArray();
    static byte[] Trim(byte[] s) => s.Take(Array.FindLastIndex(s, c => c != 0) + 1).ToArray();

    byte[] UsbRead(int code)
    {
        switch (code)
        {
            case 0x11: return DashLe();
            case 0x12: return Settings.SelectMany(v => Le(BitConverter.GetBytes((ushort)v))).ToArray();
            case 0x13: return LogUsb(Faults);
            case 0x14: return LogUsb(Events);
            case 0x15: return (byte[])Rtc.Clone();
            case 0x16: case 0x17: case 0x18: case 0x19: return Trim(Strings[code - 0x16]);
            default: return null;
        }
    }

    static readonly int[] Starts = { 1000, 2000, 3000, 4000, 6000, 6200, 6220, 6240, 6260 };
    static readonly int[] Writable = { 2000, 6000, 6240, 6260 };
    byte[] MbBlock(int start)   // register block at start, big-endian bytes
    {
        switch (start)
        {
            case 1000: return Swap4(DashLe());
            case 2000: return Settings.SelectMany(v => Be(BitConverter.GetBytes(v))).ToArray();
            case 3000: return LogMb(Faults);
            case 4000: return LogMb(Events);
            case 6000: return (byte[])Rtc.Clone();
            default: return (byte[])Strings[(start - 6200) / 20].Clone();
        }
    }
    void MbStore(int start, byte[] b)
    {
        if (start == 2000)
            for (int k = 0; k < 175; k++) Settings[k] = b[4 * k] << 24 | b[4 * k + 1] << 16 | b[4 * k + 2] << 8 | b[4 * k + 3];
        else if (start == 6000) Rtc = b;
        else Strings[(start - 6200) / 20] = b;
        Changed(start == 2000 ? "settings" : start == 6000 ? "rtc" : start == 6240 ? "location" : "serial_no");
    }
    void Changed(string what)
    {
        string v = what == "settings" ? string.Join(" ", Settings) : what == "rtc" ? BitConverter.ToString(Rtc)
                 : what == "password" ? Password.ToString() : Encoding.ASCII.GetString(Trim(Strings[what == "location" ? 2 : 3]));
        Console.WriteLine("   stored " + what + " = " + v);
    }

    // ---- request framing: how many bytes the frame at the start of b needs (0 = not a frame we know) ----
    public static int Need(List<byte> b)
    {
        if (b[0] == 0)
        {
            if (b.Count < 4) return 4;
            switch (b[1])
            {
                case 0x40: return 4 + (b[3] == 0x40 ? Math.Max(0, Math.Min(56, 350 - 56 * b[2])) : 56);
                case 0x41: return 12;
                case 0x42: return 6;
                case 0x43: case 0x44: return 24;
                default: return 4;   // reads (0x11..0x19) and unknown codes
            }
        }
        if (b.Count < 7) return 7;
        return b[1] == 0x03 ? 8 : b[1] == 0x10 ? 9 + b[6] : 0;
    }

    public byte[] Answer(byte[] f) => f[0] == 0 ? Usb(f) : Modbus(f);

    byte[] Usb(byte[] f)
    {
        int code = f[1], idx = f[2], flag = f[3];
        byte[] p = f.Skip(4).ToArray(), data = UsbRead(code);
        if (data != null)   // read: 60-byte frames [0, code, index, flag] + 56 data, flag 0x40 on the last, last one not padded
        {
            int n = Math.Max(1, (data.Length + 55) / 56);
            return Enumerable.Range(0, n).SelectMany(i => new byte[] { 0, (byte)code, (byte)i, (byte)(i == n - 1 ? 0x40 : 0) }
                                                          .Concat(data.Skip(56 * i).Take(56))).ToArray();
        }
        switch (code)
        {
            case 0x40:
                if (idx == 0) upload.Clear();
                upload.AddRange(p);
                if (flag == 0x40)
                {
                    if (upload.Count != 350) { upload.Clear(); return new byte[] { 0, 0x40, 4, 0x80 }; }   // "Illegal Data Limit not match"
                    for (int k = 0; k < 175; k++) Settings[k] = upload[2 * k] | upload[2 * k + 1] << 8;
                    Changed("settings");
                }
                break;
            case 0x41: Rtc = p; Changed("rtc"); break;
            case 0x42: Password = p[0] | p[1] << 8; Changed("password"); break;
            case 0x43: case 0x44: Strings[code - 0x41] = p; Changed(code == 0x43 ? "location" : "serial_no"); break;
            default: return new byte[] { 0, (byte)code, 1, 0x80 };   // "Illegal Code"
        }
        return f.Take(4).ToArray();   // ack: echo the header
    }

    byte[] Modbus(byte[] f)
    {
        int n = f.Length;
        if (f[0] != Id || Crc(f, n - 2) != (f[n - 2] | f[n - 1] << 8)) return null;   // another device, or a broken frame: silence
        int fn = f[1], addr = f[2] << 8 | f[3], cnt = f[4] << 8 | f[5];
        int start = Starts.LastOrDefault(s => s <= addr);
        byte[] blk = start == 0 ? null : MbBlock(start);
        if (blk == null || cnt < 1 || addr + cnt > start + blk.Length / 2) return Exception(fn, 2);   // "Illegal Data Address"
        int off = 2 * (addr - start);
        if (fn == 0x03)
            return cnt > 127 ? Exception(fn, 3) : WithCrc(new byte[] { f[0], 3, (byte)(2 * cnt) }.Concat(blk.Skip(off).Take(2 * cnt)));
        if (!Writable.Contains(start)) return Exception(fn, 2);
        if (f[6] != 2 * cnt) return Exception(fn, 3);   // "Illegal Data Value"
        Array.Copy(f, 7, blk, off, 2 * cnt);
        MbStore(start, blk);
        return WithCrc(f.Take(6));   // echo id, fn, address, count
    }
    byte[] Exception(int fn, int code) => WithCrc(new[] { (byte)Id, (byte)(fn | 0x80), (byte)code });

    public static int Crc(byte[] b, int len)   // CRC-16/MODBUS
    {
        int crc = 0xFFFF;
        for (int i = 0; i < len; i++)
        {
            crc ^= b[i];
            for (int j = 0; j < 8; j++) crc = (crc & 1) != 0 ? crc >> 1 ^ 0xA001 : crc >> 1;
        }
        return crc;
    }
    static byte[] WithCrc(IEnumerable<byte> body)
    {
        var b = body.ToList();
        int c = Crc(b.ToArray(), b.Count);
        b.Add((byte)c); b.Add((byte)(c >> 8));
        return b.ToArray();
    }
}

static class Program
{
    static string Hex(IEnumerable<byte> b)
    {
        var a = b.ToArray();
        string s = BitConverter.ToString(a.Take(24).ToArray()).Replace('-', ' ');
        return a.Length > 24 ? s + " ... (" + a.Length + " bytes)" : s;
    }

    static int Main(string[] args)
    {
        if (args.Length < 1) { Console.Error.WriteLine("usage: DeviceStandIn.exe DEVICE-END-PATH [DATA-FILE]"); return 2; }
        Device dev = Device.Load(args.Length > 1 ? args[1] : "device.txt");
        var rd = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
        var wr = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        Console.WriteLine("device stand-in on " + args[0] + ", Modbus id " + dev.Id);

        // A reader thread hands over whatever arrives; the main loop cuts it into frames and answers each at once.
        var q = new BlockingCollection<byte[]>();
        new Thread(() =>
        {
            var b = new byte[4096];
            try { int n; while ((n = rd.Read(b, 0, b.Length)) > 0) q.Add(b.Take(n).ToArray()); }
            catch (Exception e) { Console.WriteLine("read failed: " + e.Message); }
            q.CompleteAdding();
        }) { IsBackground = true }.Start();

        var buf = new List<byte>();
        while (true)
        {
            // An unfinished frame followed by a 100 ms pause is dropped (the program pauses >= 150 ms after each frame).
            if (!q.TryTake(out byte[] chunk, buf.Count > 0 ? 100 : -1))
            {
                if (q.IsCompleted) return 1;
                Console.WriteLine("<- " + Hex(buf) + "   dropped (incomplete)");
                buf.Clear();
                continue;
            }
            buf.AddRange(chunk);
            int need;
            while (buf.Count > 0 && (need = Device.Need(buf)) <= buf.Count)
            {
                if (need == 0) { Console.WriteLine("<- " + Hex(buf) + "   dropped (unknown)"); buf.Clear(); break; }
                byte[] frame = buf.GetRange(0, need).ToArray();
                buf.RemoveRange(0, need);
                byte[] reply = dev.Answer(frame);
                if (reply != null) { wr.Write(reply, 0, reply.Length); wr.Flush(); }
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " <- " + Hex(frame) + "\n             -> " + (reply == null ? "(silence)" : Hex(reply)));
            }
        }
    }
}
