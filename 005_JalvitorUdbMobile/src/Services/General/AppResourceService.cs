using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed class AppResourceService : IAppResourceService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public AppResourceService()
        {
        }
    }
}
