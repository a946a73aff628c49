namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// The invest tile's device keys: a pilot's key of the user's, whether a key was kept, and a
    /// text kept under a key (each in the preferences, under the user's key).
    /// </summary>
    public partial interface ILocalStorageKeyHandler
    {
        string GetStorageGroupNameKey(string name) => GetKey(name);

        bool RetriveLocalKeyExists(string key) => Services.General.Preferences.ContainsKey(GetKey(key));

        void StoreSearchableContent(string content, string key) => Services.General.Preferences.Set(GetKey(key), content);
    }
}
