using System;

namespace Jalvitor.Udb.Models
{
    /// <summary>
    /// A moment as the date converters give and take it.
    /// </summary>
    public sealed class D_DateTime
    {
        public D_DateTime(DateTime dateTime)
        {
            DateTime = dateTime;
        }

        public DateTime DateTime { get; }

        /// <summary>
        /// The day of the moment, at midnight.
        /// </summary>
        public DateTime Date => DateTime.Date;
    }
}
