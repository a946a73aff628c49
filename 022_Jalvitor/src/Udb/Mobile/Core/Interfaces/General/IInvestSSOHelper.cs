using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.BrandProperty;
using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IInvestSSOHelper
    {
    }
}
