using System;

namespace Jalvitor.Udb.Models.Enrollment.Product
{
    /// <summary>A product of an application's order: its id, code, name and package.</summary>
    public sealed class Product
    {
        public Guid? ProductId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string PackageOption { get; set; }
    }

    /// <summary>How a debit card order changes the application's order.</summary>
    public enum DebitCardOrderType
    {
        Order,
        Modify
    }
}
