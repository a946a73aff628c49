using System.Globalization;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ITextLocalizationService
    {
    }
}
