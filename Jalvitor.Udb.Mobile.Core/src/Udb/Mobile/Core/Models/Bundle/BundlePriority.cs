/*
 * Holds product code strings with an application type id; the list starts null.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Bundle
{
    public sealed class BundlePriority
    {
        public List<string> ProductCode { get; set; }
        public int ApplicationTypeID { get; set; }
    }
}
