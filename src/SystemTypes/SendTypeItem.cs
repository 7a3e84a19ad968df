/*
 * Pairs a type value with display text, and ToString returns the text so a list shows it.
 */
using System;

namespace Synedor.DataScanner.SystemTypes
{
    class SendTypeItem
    {
        public string Type { get; set; }
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
