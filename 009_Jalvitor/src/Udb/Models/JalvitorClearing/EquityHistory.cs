using System;

namespace Jalvitor.Udb.Models.JalvitorClearing
{
    public sealed class EquityHistory
    {
        public DateTimeOffset Date { get; set; }
        /// <summary>
        /// One price point for the instant given by Date.
        /// </summary>
        public decimal Price { get; set; }
    }
}
