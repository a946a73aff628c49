using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Services.General {
    /// <summary>
    /// Holds the customer number. The property can only be written, not read back through it.
    /// </summary>
    public sealed class CIFService : ICIFService
    {
        private string cifNumber;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CIFService()
        {
        }

        public string CIFNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                cifNumber = value;
            }
        }
    }
}
