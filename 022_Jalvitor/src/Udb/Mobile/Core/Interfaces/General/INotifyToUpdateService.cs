using DryIoc;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface INotifyToUpdateService
    {
    }
}
