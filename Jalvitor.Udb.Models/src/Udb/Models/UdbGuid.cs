using System;

namespace Jalvitor.Udb.Models
{
    /// <summary>
    /// An id of the UDB services (an application's, an applicant's): a Guid, taken from and handed on as one.
    /// </summary>
    public readonly struct UdbGuid
    {
        public UdbGuid(Guid value) => Value = value;

        public Guid Value { get; }

        public static implicit operator UdbGuid(Guid value) => new UdbGuid(value);

        public static implicit operator Guid(UdbGuid id) => id.Value;

        public override string ToString() => Value.ToString();
    }
}
