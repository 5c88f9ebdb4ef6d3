/*
 * Runs device.sh under /bin/sh with a kind and a quoted number, waits for the device node, and on
 * Dispose kills the script's process and waits for it to exit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace SerialStandIn
{
    /// <summary>
    /// Starts the serial device stand-in (stubs/serial/device.sh) as /dev/ttyUSB&lt;number&gt;
    /// and stops it again.
    /// </summary>
    public sealed class SerialDevice : IDisposable
    {
        readonly Process process;

        public SerialDevice(string kind, string number)
        {
            PortName = "/dev/ttyUSB" + number;
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/serial/device.sh"));
            process = Process.Start(new ProcessStartInfo("/bin/sh", "\"" + script + "\" " + kind + " '" + number + "'") { UseShellExecute = false });
            // Waits at most 100 × 50 ms, about five seconds. If the node never appears, the
            // constructor returns anyway.
            for (int i = 0; i < 100 && !File.Exists(PortName); i++)
                Thread.Sleep(50);
        }

        public string PortName { get; private set; }

        public void Dispose()
        {
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit();
        }
    }
}
