using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IVoiceIdIntegrationHelper
    {
    }
}
