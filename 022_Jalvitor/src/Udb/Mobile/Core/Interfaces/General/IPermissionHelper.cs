using DryIoc;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPermissionHelper
    {
    }
}
