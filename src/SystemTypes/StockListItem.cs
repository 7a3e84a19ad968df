/*
 * Holds one code and name pair read from the stock-list reply.
 */
namespace Synedor.DataScanner.SystemTypes
{
    public class StockListItem
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
