using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A plain row of a full-screen list: its title, the command its tap runs and its data id (the
    /// row's automation id).
    /// </summary>
    public sealed class BasicFullScreenItem : FullScreenListItem
    {
        public ICommand Command { get; set; }

        public string DataIdd { get; set; }
    }

    public static class LocalizationExtensions
    {
        /// <summary>
        /// The text the app's text store holds under the key (empty where it holds none).
        /// </summary>
        public static string ToLocalized(this string key) => AppContainer.Instance.Resolve<IResourceManager>().FindResourceOrDefault(key);

        /// <summary>The text the store holds under the key, its placeholders filled with the values.</summary>
        public static string ToDynamicLocalized(this string key, params object[] values) => string.Format(key.ToLocalized(), values);
    }
}
