using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace GalnoVio.Tests
{
    // Runs the CPAP device stand-in on a pty linked as COM7 in the working folder, with the port's registry entry,
    // as stubs/device/run.sh does for the program.
    public class Device : IDisposable
    {
        static readonly string link = Path.Combine(Environment.CurrentDirectory, "COM7");
        static readonly string registry = Path.Combine(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"), "LocalMachine/hardware/devicemap/serialcomm");
        public readonly string StateFile = Path.Combine(Ui.Scratch, "device.state");
        readonly Process process;

        public Device(string args = "")
        {
            Directory.CreateDirectory(registry);
            File.WriteAllText(Path.Combine(registry, "values.xml"), "<values><value name=\"\\Device\\Silabser0\" type=\"string\">COM7</value></values>");
            File.Delete(link);
            process = Process.Start(new ProcessStartInfo("mono", "DeviceStandIn.exe --link \"" + link + "\" --state \"" + StateFile + "\" " + args)
            {
                UseShellExecute = false,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                RedirectStandardOutput = true
            });
            while (!File.Exists(link)) Thread.Sleep(50);
        }

        public Dictionary<string, string> State()
        {
            Dictionary<string, string> state = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(StateFile))
                state[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
            return state;
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(link); // the port's registry entry stays (Mono reads it once): with no link, no device answers
        }
    }
}
