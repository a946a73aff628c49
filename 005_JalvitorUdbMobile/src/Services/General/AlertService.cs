using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Services.General {
    public sealed class AlertService : IAlertService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AlertService()
        {
        }
    }
}
