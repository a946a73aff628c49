/*
 * One account holder's name, birth date, gender and ownership; BirthDate is non-nullable, so an
 * unset value reads as DateTime.MinValue.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    using System;

    public sealed class Holder
    {
        public Name Name { get; set; }
        public DateTime BirthDate { get; set; }
        public string Gender { get; set; }
        public string OwnerShip { get; set; }
    }
}
