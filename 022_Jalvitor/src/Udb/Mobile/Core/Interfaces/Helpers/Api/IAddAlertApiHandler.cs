using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Alerts;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IAddAlertApiHandler
    {
    }
}
