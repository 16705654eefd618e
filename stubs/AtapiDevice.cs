// Stand-in for the disk-serial device reader (ATA IDENTIFY): this machine has no such device to ask.
// The serial number is the machine's name, right-aligned in the 20 characters of an ATA serial.
using System;

namespace Sunmast.Hardware
{
    internal class HardDiskInfo
    {
        public string SerialNumber;
    }

    internal class AtapiDevice
    {
        public static HardDiskInfo GetHddInfo(byte surucu_no)
        {
            string ad = Environment.MachineName;
            return new HardDiskInfo { SerialNumber = (ad.Length > 20 ? ad.Substring(0, 20) : ad.PadLeft(20)) };
        }
    }
}
