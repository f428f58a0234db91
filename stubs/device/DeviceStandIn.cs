// Stands in for the CPAP device: owns a pseudo-terminal, echoes every byte the program sends,
// answers each command line "T<code><arg>\r" with "R<reply>\r\n", and keeps its state in memory.
// Options: --link PATH (repeatable), --type fixed|auto|ezex, --nights N, --provider COMPANY,PHONE,EMAIL, --state FILE.
// Data: nights n = N..1 (default 7, n = 4 skipped) from (today-n) 22:30 + 5n min (UTC), lasting (5 + n mod 4) h + 10n min,
// 9 records each, plus a nap (today-1) 14:00-14:50 when N > 0; fault log: code 3 (Therapy) and code 12 (Standby).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// Main sets the type-dependent serial, type code and configuration, fills the memory image with
/// MakeData, and opens a pseudo-terminal whose slave side is put in raw mode and linked under each
/// --link path. The loop echoes each chunk read from the master side and gathers a command line
/// from a T or t up to the carriage return, skipping NUL and newline. Answer replies to that line,
/// and echo and replies go back in one write. Answer works on the shared static state (config,
/// calibration, blower, userDef, mem). It replies 88 to a wrong argument length, 89 to an
/// out-of-range value, a wrong challenge answer or any exception, and 86 to an unknown code. After
/// each chunk SaveState rewrites the state file only when its text changed.
/// </summary>
static class DeviceStandIn
{
    [DllImport("libc")] static extern int posix_openpt(int flags);
    [DllImport("libc")] static extern int grantpt(int fd);
    [DllImport("libc")] static extern int unlockpt(int fd);
    [DllImport("libc")] static extern IntPtr ptsname(int fd);
    [DllImport("libc")] static extern int open(string path, int flags);
    [DllImport("libc")] static extern int tcgetattr(int fd, byte[] t);
    [DllImport("libc")] static extern void cfmakeraw(byte[] t);
    [DllImport("libc")] static extern int tcsetattr(int fd, int when, byte[] t);
    [DllImport("libc")] static extern int symlink(string target, string path);
    [DllImport("libc")] static extern long read(int fd, byte[] b, long n);
    [DllImport("libc")] static extern long write(int fd, byte[] b, long n);

    const int EventData = 0x100, FaultLog = 0xF600, UserDefSize = 496;
    static string serial = "A1234567", type = "fixed", typeCode = "0000", stateFile, lastState;
    static string config = "00640000AA5500000010000002D10028001400000046";
    static int calibration;
    static bool blower;
    static uint challenge;
    static byte[] userDef = new byte[UserDefSize], mem = new byte[0x10000];
    static Random rnd = new Random();

    static void Main(string[] args)
    {
        var links = new List<string>();
        int nights = 7;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--link") links.Add(args[++i]);
            else if (args[i] == "--type") type = args[++i];
            else if (args[i] == "--nights") nights = int.Parse(args[++i]);
            else if (args[i] == "--state") stateFile = args[++i];
            else if (args[i] == "--provider") // COMPANY,PHONE,EMAIL: stored as the program writes it, big-endian UTF-16
            {
                string[] p = args[++i].Split(',');
                byte[] text = System.Text.Encoding.BigEndianUnicode.GetBytes("\u00aaPCMAIL:" + p[2] + "\0\u00aaPPHON:" + p[1] + "\0\u00aaPUID:" + p[0] + "\0\0");
                Array.Copy(text, userDef, text.Length);
            }
        }
        if (type != "fixed") // Auto or EZEX: pressure min/max 4.0/20.0 and EZEX level 2 instead of the ramp times and type
        {
            typeCode = type == "auto" ? "0011" : "0001";
            serial = (type == "auto" ? "B" : "C") + "1234567";
            config = "00640000AA550000001002800C810028001400140046";
        }
        MakeData(nights);

        int master = posix_openpt(0x102); // O_RDWR | O_NOCTTY
        grantpt(master);
        unlockpt(master);
        string slave = Marshal.PtrToStringAnsi(ptsname(master));
        int slaveFd = open(slave, 0x102); // kept open: raw mode stays and the master never reads EOF
        var tio = new byte[64];
        tcgetattr(slaveFd, tio);
        cfmakeraw(tio);
        tcsetattr(slaveFd, 0, tio);
        foreach (var l in links) { File.Delete(l); symlink(slave, l); }
        SaveState();
        Console.WriteLine(slave);

        var buf = new byte[4096];
        StringBuilder line = null;
        while (true)
        {
            long n = read(master, buf, buf.Length);
            if (n <= 0) continue;
            var o = new StringBuilder();
            for (int i = 0; i < n; i++)
            {
                char c = (char)buf[i];
                if (c == 'T' || c == 't') { line = new StringBuilder(); o.Append(c); }
                else if (c == '\r' && line != null) { o.Append("\rR" + Answer(line.ToString()) + "\r\n"); line = null; }
                else { if (line != null && c != '\0' && c != '\n') line.Append(c); o.Append(c); }
            }
            SaveState();
            var b = Encoding.ASCII.GetBytes(o.ToString());
            write(master, b, b.Length);
        }
    }

    static string Answer(string body)
    {
        string code = body.Length < 2 ? body : body.Substring(0, 2).ToUpper(), a = body.Length < 2 ? "" : body.Substring(2);
        try
        {
            if (body.StartsWith("1")) { if (body == "11") blower = !blower; return "55"; } // button press; 1 = power
            switch (code)
            {
                case "00": return "55";
                case "FF": return "FF" + typeCode;
                case "AB": return "AB" + config;
                case "AC":
                case "CC":
                    if (a.Length != 44) return "88";
                    config = a;
                    calibration = (short)Convert.ToUInt16(a.Substring(4, 4), 16);
                    return "55";
                case "BA": return "BA" + Hex(Encoding.ASCII.GetBytes(serial), 0, serial.Length);
                case "AD":
                case "AE":
                {
                    int addr = Convert.ToInt32(a.Substring(0, 4), 16), len = Convert.ToInt32(a.Substring(4, 2), 16);
                    if (a.Length != (code == "AD" ? 6 : 6 + 2 * len)) return "88";
                    if (addr + len > UserDefSize) return "89";
                    if (code == "AD") return "AD" + Hex(userDef, addr, len).ToLower();
                    for (int i = 0; i < len; i++) userDef[addr + i] = Convert.ToByte(a.Substring(6 + 2 * i, 2), 16);
                    return "55";
                }
                case "B3": return "B3" + (calibration < 0 ? "-" : "+") + Math.Abs(calibration);
                case "B4":
                    int c;
                    if (!int.TryParse(a, out c) || c < -9 || c > 9) return "89";
                    calibration = c;
                    config = config.Substring(0, 4) + (c & 0xFFFF).ToString("X4") + config.Substring(8, 4) + (c < 0 ? "1" : "0")
                           + config.Substring(13, 1) + Math.Abs(c).ToString("X4") + config.Substring(18);
                    return "55";
                case "6D": return "6D" + (blower ? "000101" : "000000") + "0000";
                case "BC": return "BC1234,05,09";
                case "B8": return "B8987,12,30";
                case "A8": return "A8" + EventData.ToString("X4");
                case "A9":
                {
                    if (a.Length != 8) return "88";
                    int addr = Convert.ToInt32(a.Substring(0, 4), 16), len = Convert.ToInt32(a.Substring(4, 4), 16);
                    if (addr + len > mem.Length) return "89";
                    return "A9" + Hex(mem, addr, len);
                }
                case "97":
                    var t = DateTime.UtcNow;
                    return "97" + string.Concat(new[] { t.Year - 2000, t.Month, t.Day, t.Hour, t.Minute, t.Second }.Select(x => x.ToString("X2")));
                case "AF":
                    Array.Clear(mem, EventData + 50, FaultLog - EventData - 50);
                    Header(0);
                    return "55";
                case "6E":
                    challenge = (uint)rnd.Next();
                    return "6E" + challenge.ToString("X8");
                case "6F":
                    if (a.Length != 8) return "88";
                    return Convert.ToUInt32(a, 16) == ChallengeAnswer(challenge) ? "55" : "89";
            }
            return "86";
        }
        catch (Exception) { return "89"; }
    }

    // The device's side of the challenge, as the program computes it (MainForm.DeviceSettings.cs answerChallenge).
    static uint ChallengeAnswer(uint c)
    {
        int r = (int)((c & 0x1C00) >> 10) + 1;
        uint v = (c & 0x1000) != 0 ? (c << r) | (c >> (32 - r)) : (c >> r) | (c << (32 - r));
        return v ^ ((v & 8) != 0 ? 0x4E690223u : 0xA87BD53Au);
    }

    static void MakeData(int nights)
    {
        var today = DateTime.UtcNow.Date;
        var ev = new List<Tuple<DateTime, int, int>>();
        Action<DateTime, int, int> add = (t, k, d) => ev.Add(Tuple.Create(t, k, d));
        for (int n = nights; n >= 1; n--)
        {
            if (n == 1) { var nap = today.AddDays(-1).AddHours(14); add(nap, 1, 100); add(nap.AddMinutes(1), 7, 20); add(nap.AddMinutes(50), 2, 0); }
            if (n == 4) continue;
            var s = today.AddDays(-n).AddMinutes(22 * 60 + 30 + 5 * n);
            add(s, 1, 100); add(s, 5, 40); add(s.AddMinutes(1), 7, 25); add(s.AddMinutes(20), 6, 1); add(s.AddHours(2), 9, 15);
            add(s.AddHours(3), 10, 22); add(s.AddHours(4), 18, 6); add(s.AddHours(4), 19, 3); add(s.AddHours(5 + n % 4).AddMinutes(10 * n), 2, 0);
        }
        for (int i = 0; i < ev.Count; i++)
        {
            int o = EventData + 50 + 5 * i;
            Put16(o, Date(ev[i].Item1));
            Put16(o + 2, (ev[i].Item1.Hour << 11) | (ev[i].Item1.Minute << 5) | ev[i].Item2);
            mem[o + 4] = (byte)ev[i].Item3;
        }
        Header(ev.Count);

        int f = FaultLog;
        Put16(f, 0xABCD); Put16(f + 2, 0x40); Put16(f + 4, 2); mem[f + 6] = 2; mem[f + 16 + 3] = 1; mem[f + 16 + 12] = 1;
        Fault(f + 32, today.AddDays(-5).AddHours(2).AddMinutes(10), 1, 3);
        Fault(f + 48, today.AddDays(-2).AddHours(15).AddMinutes(20), 0, 12);
    }

    static void Header(int events)
    {
        mem[EventData] = 1; // revision; byte 1 (filled) stays 0
        Encoding.ASCII.GetBytes(serial).CopyTo(mem, EventData + 2);
        Put16(EventData + 40, events);
        Put16(EventData + 42, 50 + 5 * events);
    }

    static void Fault(int o, DateTime t, int state, int code)
    {
        Put16(o, Date(t)); Put16(o + 2, (t.Hour << 11) | (t.Minute << 5) | state); Put16(o + 4, code);
        Put16(o + 6, 12000); Put16(o + 8, 800); Put16(o + 10, 512); Put16(o + 12, 240); mem[o + 14] = 45; mem[o + 15] = 50;
    }

    static int Date(DateTime t) { return ((t.Year - 2000) << 9) | (t.Month << 5) | t.Day; }
    static void Put16(int o, int v) { mem[o] = (byte)v; mem[o + 1] = (byte)(v >> 8); }
    static string Hex(byte[] b, int o, int n) { return BitConverter.ToString(b, o, n).Replace("-", ""); }

    static void SaveState()
    {
        if (stateFile == null) return;
        string s = "serial=" + serial + "\ntype=" + type + "\nconfig=" + config + "\ncalibration=" + calibration
                 + "\nblower=" + (blower ? "on" : "off") + "\nprovider=" + Hex(userDef, 0, UserDefSize)
                 + "\nevents=" + (mem[EventData + 40] | mem[EventData + 41] << 8) + "\n";
        if (s != lastState) File.WriteAllText(stateFile, s);
        lastState = s;
    }
}
