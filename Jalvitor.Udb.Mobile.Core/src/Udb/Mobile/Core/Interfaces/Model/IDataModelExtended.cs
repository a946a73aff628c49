using System;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Model
{
    /// <summary>
    /// A cached model that also expires at a given time.
    /// </summary>
    public interface IDataModelExtended
    {
        DateTime ExpirationDate { set; }
    }
}
