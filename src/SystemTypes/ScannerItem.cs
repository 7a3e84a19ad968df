/*
 * Holds a scanned SKU, its quantity kept as text, and an optional description.
 */
namespace Synedor.DataScanner.SystemTypes
{
    public class ScannerItem
    {
        public string Sku { get; set; }
        public string Quantity { get; set; }
        public string Description { get; set; }
    }
}
