using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface ILayoutManager
    {
        Task RefreshData(bool forceRefreshData = false, string itemId = null);
    }
}
