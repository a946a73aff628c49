using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IEnvironmentsService
    {
    }
}
