using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Services.General {
    /// <summary>
    /// Holds the customer number.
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
            get
            {
                return cifNumber;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                cifNumber = value;
            }
        }
    }
}
