/*
 * Drives an Opticon scanner through csp2. It finds the scanner's COM port, opens it, reads the
 * stored barcode packets and folds them into a list of SKUs with quantities, then restores the
 * scanner. It can also reset the scanner to defaults or clear its data. Each public operation
 * first calls Connect, which throws when no port is found or when Init fails, and any nonzero csp2
 * result code is turned into an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synedor.DataScanner.SystemTypes;
using Opticon;

namespace Synedor.DataScanner.Libs
{
    
    internal class OptiScanner
    {
        public int GetConnectedComPort()
        {
            var connectedPort = -1;
            ComPortInfo[] ports = ComPortInfo.GetComPortsInfo();
            // A port matches when its description starts with "opticon" in any case. If several
            // ports match, the last one wins, and -1 stays when none does.
            foreach (ComPortInfo comPort in ports.Where(comPort => comPort.Description.ToLower().IndexOf("opticon") == 0))
            {
                // A port name such as "COM3" gives 3.
                connectedPort = Convert.ToInt32(comPort.Name.Replace("COM", ""));
            }
            return connectedPort;
        }

        public void Connect()
        {
            var comPort = GetConnectedComPort();
            if (comPort < 0)
                throw new Exception("De scanner is niet aangesloten!");
            // init the scanner object
            var result = csp2.Init(comPort);
            if (result != 0)
                throw new Exception(string.Format("Verbinding maken met de scanner is mislukt met code {0}!", result));
        }

        public void ResetToDefault()
        {
            Connect();            // load the scanner with defaults
            int result = csp2.SetDefaults();
            if (result != 0)
                throw new Exception(string.Format("Unable to reset defaults met code {0}!", result));
        }

        public List<ScannerItem> GetScannerData()
        {
            var res = new List<ScannerItem>();
            Connect();
            // ReadData returns the number of packets, and a negative value is an error code.
            var packets = csp2.ReadData();
            if(packets < 0)
                throw new Exception(string.Format("Er zijn geen barcodes gescanned {0}!", packets));

            // One packet struct is reused and refilled by ref on each pass.
            var packet = new csp2.BarCodeDataPacket();

            var quantity = "";
            var sku = "";
            // sku holds the pending code and quantity collects its digits as text. A "SKU" packet
            // or an unprefixed barcode flushes the pending item and starts a new one, while a
            // "QTY" packet appends digits. For example, "SKU A", "QTY 2", "QTY 5", "SKU A" yields
            // A with 25, and the final flush adds 1, giving 26.
            for (var j = 0; j < packets; j++)
            {
                // get this packet
                csp2.GetPacket(ref packet, j);
                if (packet.strBarData.StartsWith("SKU"))
                {
                    if (sku != "")
                    {
                        // A missing or zero quantity counts as one.
                        if (quantity == "" || quantity == "0")
                        {
                            quantity = "1";
                        }
                        // Repeat SKUs are merged by an exact, case-sensitive match and their
                        // quantities are summed. Quantity text that is not an integer makes
                        // Convert.ToInt32 throw.
                        var foundItem = res.Find(p => p.Sku == sku);
                        if (foundItem != null)
                        {
                            var total = Convert.ToInt32(foundItem.Quantity) + Convert.ToInt32(quantity);
                            foundItem.Quantity = total.ToString();
                        }
                        else
                        {
                            res.Add(new ScannerItem { Sku = sku, Quantity = quantity });
                        }
                    }
                    sku = packet.strBarData.Replace("SKU ", "");
                    quantity = "";
                    continue;
                }
                if (packet.strBarData.StartsWith("QTY"))
                {
                    // QTY packets that arrive before any SKU are dropped.
                    if (sku != "")
                    {
                        quantity = quantity + packet.strBarData.Replace("QTY ", "");
                    }
                    continue;
                }
                // A packet with neither prefix is taken as a bare SKU, so the pending item is
                // flushed first.
                if (sku != "")
                {
                    if (quantity == "" || quantity == "0")
                    {
                        quantity = "1";
                    }
                    var foundItem = res.Find(p => p.Sku == sku);
                    if (foundItem != null)
                    {
                        var total = Convert.ToInt32(foundItem.Quantity) + Convert.ToInt32(quantity);
                        foundItem.Quantity = total.ToString();
                    }
                    else
                    {
                        res.Add(new ScannerItem { Sku = sku, Quantity = quantity });
                    }
                }
                sku = packet.strBarData;
                quantity = "";
            }
            // Flushes the last pending item, which no later packet will trigger.
            if (sku != "")
            {
                if (quantity == "" || quantity == "0")
                {
                    quantity = "1";
                }
                var foundItem = res.Find(p => p.Sku == sku);
                if (foundItem != null)
                {
                    var total = Convert.ToInt32(foundItem.Quantity) + Convert.ToInt32(quantity);
                    foundItem.Quantity = total.ToString();
                }
                else
                {
                    res.Add(new ScannerItem { Sku = sku, Quantity = quantity });
                }
            }
            // restore default scanning behavior
            int result = csp2.Restore();
            // Restore is reached only when reading and folding did not throw.
            if (result != 0)
                throw new Exception(string.Format("Restore van de scanner is mislukt met code {0}!", result));
            return res;
        }

        public void Clear() {
            Connect();
            var result = csp2.ClearData();
            if (result != 0)
                throw new Exception(string.Format("Opschonen van de scanner is mislukt met code {0}!", result));
            
        }
    }
}
