/*
 * Groups a Name with a birth date, a gender and an ownership string; Name stays null until it is
 * assigned.
 */
using System;

namespace Jalvitor.Udb.Models.AccountAggregation
{
    public sealed class Holder
    {
        public Name Name { get; set; }

        public DateTime BirthDate { get; set; }

        public string Gender { get; set; }

        public string OwnerShip { get; set; }
    }
}
