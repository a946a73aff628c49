using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.BrandProperty;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IBrandPropertyApiHandler
    {
    }
}
