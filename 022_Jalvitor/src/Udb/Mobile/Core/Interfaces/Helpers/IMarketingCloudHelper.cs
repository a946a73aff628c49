using Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.UserDevices;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IMarketingCloudHelper
    {
        PushRegister Status { get; }
        void Restart();
    }
}
