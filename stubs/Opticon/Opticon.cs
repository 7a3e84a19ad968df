// Stand-in for the Opticon scanner and its csp2 SDK, which no registry serves: only the members
// that OptiScanner calls. The scanner's memory is a text file, one barcode a line, named by the
// environment variable OPTICON_SCANNER; while that file exists the scanner is attached at COM3.
using System;
using System.IO;

namespace Opticon
{
    public class ComPortInfo
    {
        public string Name { get; set; }
        public string Description { get; set; }

        public static ComPortInfo[] GetComPortsInfo()
        {
            return File.Exists(csp2.MemoryFile)
                ? new[] { new ComPortInfo { Name = "COM3", Description = "Opticon USB scanner (stand-in)" } }
                : new ComPortInfo[0];
        }
    }

    public static class csp2
    {
        private static string[] packets = new string[0];

        internal static string MemoryFile
        {
            get { return Environment.GetEnvironmentVariable("OPTICON_SCANNER"); }
        }

        public struct BarCodeDataPacket
        {
            public string strBarData;
        }

        public static int Init(int comPort)
        {
            return comPort == 3 ? 0 : -1;
        }

        public static int SetDefaults()
        {
            return 0;
        }

        public static int ReadData()
        {
            packets = File.ReadAllLines(MemoryFile);
            return packets.Length;
        }

        public static int GetPacket(ref BarCodeDataPacket packet, int index)
        {
            packet.strBarData = packets[index];
            return 0;
        }

        public static int Restore()
        {
            return 0;
        }

        public static int ClearData()
        {
            File.WriteAllText(MemoryFile, "");
            return 0;
        }
    }
}
