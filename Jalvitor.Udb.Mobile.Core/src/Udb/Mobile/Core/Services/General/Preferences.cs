using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// The app's preferences store for the services of this namespace, in place of Xamarin.Essentials'
    /// Preferences, which has no implementation on this platform. Each shared name (null for the
    /// default store) keeps its values in a JSON file under the app data folder, read on first use
    /// and written on every change, so values outlive the process.
    /// </summary>
    public static class Preferences
    {
        const string DefaultSharedName = "default";
        static readonly object _gate = new object();
        static readonly Dictionary<string, Dictionary<string, string>> _stores = new Dictionary<string, Dictionary<string, string>>();
        static string _folder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "Jalvitor.Udb.Mobile", "Preferences");

        /// <summary>
        /// The folder that holds the stores' files; changing it drops the stores read so far.
        /// </summary>
        public static string Folder
        {
            get => _folder;
            set
            {
                lock (_gate)
                {
                    _folder = value;
                    _stores.Clear();
                }
            }
        }

        public static void Set(string key, string value, string sharedName) => Write(key, value, sharedName);
        public static void Set(string key, string value) => Write(key, value, null);
        public static void Set(string key, bool value, string sharedName) => Write(key, value.ToString(CultureInfo.InvariantCulture), sharedName);
        public static void Set(string key, int value, string sharedName) => Write(key, value.ToString(CultureInfo.InvariantCulture), sharedName);
        public static void Set(string key, long value, string sharedName) => Write(key, value.ToString(CultureInfo.InvariantCulture), sharedName);
        public static void Set(string key, double value, string sharedName) => Write(key, value.ToString("R", CultureInfo.InvariantCulture), sharedName);
        public static void Set(string key, float value, string sharedName) => Write(key, value.ToString("R", CultureInfo.InvariantCulture), sharedName);
        public static void Set(string key, DateTime value, string sharedName) => Write(key, value.ToBinary().ToString(CultureInfo.InvariantCulture), sharedName);

        public static string Get(string key, string defaultValue, string sharedName = null)
            => Read(key, sharedName, out var text) ? text : defaultValue;

        /// <summary>
        /// The default value also stands for a stored value that is not a bool.
        /// </summary>
        public static bool Get(string key, bool defaultValue, string sharedName = null)
            => Read(key, sharedName, out var text) && bool.TryParse(text, out var value) ? value : defaultValue;

        /// <summary>
        /// The default value also stands for a stored value that is not a number.
        /// </summary>
        public static int Get(string key, int defaultValue, string sharedName = null)
            => Read(key, sharedName, out var text) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : defaultValue;

        public static bool ContainsKey(string key, string sharedName = null)
            => Read(key, sharedName, out _);

        public static void Remove(string key, string sharedName)
        {
            lock (_gate)
            {
                var store = Store(sharedName);
                if (store.Remove(key))
                    Save(sharedName, store);
            }
        }

        public static void Clear(string sharedName)
        {
            lock (_gate)
            {
                var store = Store(sharedName);
                store.Clear();
                Save(sharedName, store);
            }
        }

        public static void Clear() => Clear(null);

        static void Write(string key, string value, string sharedName)
        {
            lock (_gate)
            {
                var store = Store(sharedName);
                store[key] = value;
                Save(sharedName, store);
            }
        }

        static bool Read(string key, string sharedName, out string value)
        {
            lock (_gate)
                return Store(sharedName).TryGetValue(key, out value);
        }

        static Dictionary<string, string> Store(string sharedName)
        {
            var name = sharedName ?? DefaultSharedName;
            if (!_stores.TryGetValue(name, out var store))
            {
                var path = FilePath(name);
                store = File.Exists(path)
                    ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>()
                    : new Dictionary<string, string>();
                _stores[name] = store;
            }
            return store;
        }

        static void Save(string sharedName, Dictionary<string, string> store)
        {
            Directory.CreateDirectory(_folder);
            File.WriteAllText(FilePath(sharedName ?? DefaultSharedName), JsonConvert.SerializeObject(store));
        }

        static string FilePath(string name) => Path.Combine(_folder, name + ".json");
    }
}
