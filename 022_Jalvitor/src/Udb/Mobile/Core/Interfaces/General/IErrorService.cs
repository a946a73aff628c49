using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IErrorService
    {
        void Init();
        void TrackError(Exception exception, bool isApiError, string message);
        void TrackError(Exception exception, bool isApiError, string message, Dictionary<string, string> data);
    }
}
