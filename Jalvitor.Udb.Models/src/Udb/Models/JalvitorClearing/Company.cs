/*
 * Describes a company: its name, an optional address, a founding date with offset, an employee
 * count, an optional description and its symbols.
 */
using System;

namespace Jalvitor.Udb.Models.JalvitorClearing
{
    public sealed class Company
    {
        public string FullName { get; set; }
        public Address? Address { get; set; }
        public DateTimeOffset FoundedDate { get; set; }
        public int Employees { get; set; }
        public string? Description { get; set; }
        public Symbols Symbols { get; set; }
    }
}
