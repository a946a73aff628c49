using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IFastLinkHelper
    {
    }
}
