using System;

namespace Jalvitor.Udb.Models.Constants
{
    public static class GlobalConstants
    {
        /// <summary>
        /// The date a transfer or payment requested now is processed on: today's local date.
        /// </summary>
        public static DateTime ProcessingDate => DateTime.Today;
    }
}
