using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using System;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IRIAHelper
    {
    }
}
