// Stand-in for the HidLibrary package (not served by NuGet here) and for a USB HID device.
// Only the members HID Master uses. Its devices are simulated loopback devices listed in a
// plain text file named by the environment variable HIDLIBRARY_DEVICES, one device a line:
//     <vendor id hex> <product id hex> <description>
// A report written to an open device comes back as its next input report (the bytes after the
// report id). A monitored device that leaves the list raises Removed, one that comes back
// raises Inserted.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace HidLibrary
{
    public delegate void InsertedEventHandler();
    public delegate void RemovedEventHandler();
    public delegate void ReadReportCallback(HidReport report);

    public static class HidDevices
    {
        public static IEnumerable<HidDevice> Enumerate()
        {
            string list = Environment.GetEnvironmentVariable("HIDLIBRARY_DEVICES");
            if (string.IsNullOrEmpty(list) || !File.Exists(list))
                yield break;
            foreach (string line in File.ReadAllLines(list))
            {
                string[] parts = line.Trim().Split(new[] { ' ', '\t' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 2)
                    continue;
                yield return new HidDevice(int.Parse(parts[0], NumberStyles.HexNumber), int.Parse(parts[1], NumberStyles.HexNumber),
                    parts.Length > 2 ? parts[2] : "");
            }
        }

        public static IEnumerable<HidDevice> Enumerate(int vendorId, params int[] productIds)
        {
            return Enumerate().Where(d => d.Attributes.VendorId == vendorId && (productIds.Length == 0 || productIds.Contains(d.Attributes.ProductId)));
        }
    }

    public class HidDeviceAttributes
    {
        public int VendorId { get; internal set; }
        public int ProductId { get; internal set; }
    }

    public class HidReport
    {
        public byte[] Data { get; internal set; }
    }

    public class HidDevice : IDisposable
    {
        readonly Queue<byte[]> inputReports = new Queue<byte[]>();
        Timer monitor;
        bool present = true;

        internal HidDevice(int vendorId, int productId, string description)
        {
            Attributes = new HidDeviceAttributes { VendorId = vendorId, ProductId = productId };
            Description = description;
        }

        public event InsertedEventHandler Inserted;
        public event RemovedEventHandler Removed;

        public string Description { get; private set; }
        public HidDeviceAttributes Attributes { get; private set; }
        public bool IsOpen { get; private set; }

        public bool IsConnected
        {
            get { return HidDevices.Enumerate().Any(d => d.Attributes.VendorId == Attributes.VendorId && d.Attributes.ProductId == Attributes.ProductId && d.Description == Description); }
        }

        public bool MonitorDeviceEvents
        {
            get { return monitor != null; }
            set
            {
                if (value && monitor == null)
                {
                    present = IsConnected;
                    monitor = new Timer(_ => Poll(), null, 200, 200);
                }
                else if (!value && monitor != null)
                {
                    monitor.Dispose();
                    monitor = null;
                }
            }
        }

        void Poll()
        {
            bool now = IsConnected;
            if (now == present)
                return;
            present = now;
            if (now)
                Inserted?.Invoke();
            else
                Removed?.Invoke();
        }

        public void OpenDevice()
        {
            IsOpen = IsConnected;
        }

        public void CloseDevice()
        {
            lock (inputReports)
            {
                IsOpen = false;
                inputReports.Clear();
                Monitor.PulseAll(inputReports);
            }
        }

        /// <summary>Waits on a worker thread for the next input report and hands it to the callback; a closed device ends the wait without a call.</summary>
        public void ReadReport(ReadReportCallback callback)
        {
            new Thread(() =>
            {
                byte[] data;
                lock (inputReports)
                {
                    while (IsOpen && inputReports.Count == 0)
                        Monitor.Wait(inputReports);
                    if (!IsOpen)
                        return;
                    data = inputReports.Dequeue();
                }
                callback(new HidReport { Data = data });
            }) { IsBackground = true }.Start();
        }

        /// <summary>The first byte is the report id; the rest comes back as the next input report.</summary>
        public bool Write(byte[] data, int timeout)
        {
            lock (inputReports)
            {
                if (!IsOpen || !IsConnected)
                    return false;
                inputReports.Enqueue(data.Skip(1).ToArray());
                Monitor.PulseAll(inputReports);
                return true;
            }
        }

        public void Dispose()
        {
            MonitorDeviceEvents = false;
            CloseDevice();
        }
    }
}
