using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// Keeps the signed-in customer's CIF number for the whole app (one instance in the container).
    /// </summary>
    public sealed class CIFService : ICIFService
    {
        public string CIFNumber { get; set; }
    }
}
