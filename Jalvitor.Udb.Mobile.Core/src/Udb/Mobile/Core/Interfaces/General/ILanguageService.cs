using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The language the user chose for the app, as the code the back end takes in "lang=".
    /// </summary>
    public interface ILanguageService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetSelectedLanguage();
    }
}
