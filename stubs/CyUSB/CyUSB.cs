// Stand-in for the vendor's CyUSB library and its FX2 USB adapter, which are a device and
// not part of this project. It holds only the members the program calls. Which adapters are
// plugged in is read from the text file named by the environment variable CYUSB_DEVICES, one
// VID:PID in hex a line (for example 0456:7050); with the variable unset or the file missing
// none are. Each control transfer is printed on standard output instead of reaching hardware.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace CyUSB
{
    public static class CyConst
    {
        public const byte DEVICES_CYUSB = 1;
    }

    public class USBDeviceList
    {
        public event EventHandler DeviceRemoved;

        private List<CyFX2Device> devices;
        private Timer poll_timer;

        public USBDeviceList(byte device_mask)
        {
            devices = read_devices();
            // A Windows Forms timer, so the removal event reaches the program on its UI thread.
            poll_timer = new Timer();
            poll_timer.Interval = 1000;
            poll_timer.Tick += new EventHandler(poll_timer_Tick);
            poll_timer.Start();
        }

        public int Count
        {
            get { return devices.Count; }
        }

        public CyFX2Device this[int vid, int pid]
        {
            get { return devices.Find(d => d.VendorID == vid && d.ProductID == pid); }
        }

        private void poll_timer_Tick(object sender, EventArgs e)
        {
            List<CyFX2Device> now = read_devices();
            bool removed = devices.Exists(d => !now.Exists(n => n.VendorID == d.VendorID && n.ProductID == d.ProductID));
            devices = now;
            if (removed && DeviceRemoved != null)
                DeviceRemoved(this, EventArgs.Empty);
        }

        private static List<CyFX2Device> read_devices()
        {
            List<CyFX2Device> list = new List<CyFX2Device>();
            string file = Environment.GetEnvironmentVariable("CYUSB_DEVICES");
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                return list;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] ids = line.Trim().Split(':');
                int vid, pid;
                if (ids.Length == 2
                    && int.TryParse(ids[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out vid)
                    && int.TryParse(ids[1], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out pid))
                    list.Add(new CyFX2Device(vid, pid));
            }
            return list;
        }
    }

    public class CyFX2Device
    {
        internal readonly int VendorID;
        internal readonly int ProductID;
        public CyControlEndPoint ControlEndPt = new CyControlEndPoint();

        internal CyFX2Device(int vid, int pid)
        {
            VendorID = vid;
            ProductID = pid;
        }

        // Downloading firmware needs the adapter: here it only tells whether the file is there.
        public bool LoadExternalRam(string file)
        {
            return File.Exists(file);
        }
    }

    public class CyControlEndPoint
    {
        public byte Target;
        public byte ReqType;
        public byte Direction;
        public byte ReqCode;
        public ushort Value;
        public ushort Index;

        public bool XferData(ref byte[] buf, ref int len)
        {
            Console.WriteLine("CyUSB XferData ReqType=0x{0:X2} ReqCode=0x{1:X2} Value=0x{2:X4} Index=0x{3:X4}",
                ReqType, ReqCode, Value, Index);
            return true;
        }
    }
}
