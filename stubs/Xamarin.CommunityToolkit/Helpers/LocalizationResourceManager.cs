// Stand-in for Xamarin.CommunityToolkit's LocalizationResourceManager (package not served here): only the members this app calls.
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace Xamarin.CommunityToolkit.Helpers
{
    /// <summary>
    /// Looks texts up by key in the resource manager given to Init, in the current culture.
    /// </summary>
    public sealed class LocalizationResourceManager : INotifyPropertyChanged
    {
        ResourceManager _resourceManager;
        CultureInfo _currentCulture = CultureInfo.CurrentUICulture;

        LocalizationResourceManager()
        {
        }

        public static LocalizationResourceManager Current { get; } = new LocalizationResourceManager();

        public event PropertyChangedEventHandler PropertyChanged;

        public void Init(ResourceManager resource) => _resourceManager = resource;

        public void Init(ResourceManager resource, CultureInfo initialCulture)
        {
            _resourceManager = resource;
            CurrentCulture = initialCulture;
        }

        /// <summary>
        /// Setting the culture tells every binding on the indexer to read its text again.
        /// </summary>
        public CultureInfo CurrentCulture
        {
            get => _currentCulture;
            set
            {
                _currentCulture = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
            }
        }

        /// <summary>
        /// The text for the key, or null when Init was not called or the key is unknown.
        /// </summary>
        public string GetValue(string text) => _resourceManager?.GetString(text, _currentCulture);

        public string this[string text] => GetValue(text);
    }
}
