using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPrisatixImplementationService
    {
    }
}
