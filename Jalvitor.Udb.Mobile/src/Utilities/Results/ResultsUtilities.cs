using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Utilities
{
    /// <summary>
    /// A value kept on the device that the results read: its entry (key), the preference it may be
    /// kept under instead, the settings read, and the name of what it yields (a name map yields the
    /// entry's text).
    /// </summary>
    public sealed class StoredValueBinding<T>
    {
        public string Key { get; set; }
        public string PreferenceKey { get; set; }
        public LocalSettingsValues Data { get; set; }
        public bool IsPreference { get; set; }
        public bool SecurityCheck { get; set; }
        public string NameMap { get; set; }
        public object NavigationParams { get; set; }
        public string Name => NameMap != null ? nameof(String) : typeof(T).Name;
    }

    public static class Utility
    {
        public static bool IsNullOrEmpty(string value) => string.IsNullOrEmpty(value);

        public static StoredValueBinding<T> CreateBinding<T>(string contractKey, string personalPreferenceKey, LocalSettingsValues localStorageDatas,
            bool isPreference = false, bool securityCheck = false, string nameMap = null, object mpNavigationParams = null)
            => new StoredValueBinding<T>
            {
                Key = contractKey,
                PreferenceKey = personalPreferenceKey,
                Data = localStorageDatas,
                IsPreference = isPreference,
                SecurityCheck = securityCheck,
                NameMap = nameMap,
                NavigationParams = mpNavigationParams
            };

        /// <summary>
        /// The binding's value: the settings' entry (the preference's when kept as one), a text
        /// read as JSON, else the device storage's.
        /// </summary>
        public static async Task<T> ConvertValue<T>(StoredValueBinding<T> binding, ILocalStorageManager localStorageManager)
        {
            var key = binding.IsPreference ? binding.PreferenceKey ?? binding.Key : binding.Key;
            var value = binding.Data != null && key != null ? binding.Data[key] : null;
            if (value is T typed)
                return typed;
            // A setting never kept reads as false: none.
            if (value is string text && !string.IsNullOrWhiteSpace(text) && text != bool.FalseString)
                return JsonConvert.DeserializeObject<T>(text);
            if (value != null && !(value is string))
                return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
            return key == null ? default : await localStorageManager.GetAsync<T>(key);
        }
    }

    /// <summary>A value's member when it has one.</summary>
    public static class Optional
    {
        public static TResult Map<T, TResult>(T value, Func<T, TResult> map) => value == null ? default : map(value);

        /// <summary>As Map, for a sequence: its mapped form when it holds any.</summary>
        public static TResult AzMap<T, TResult>(IEnumerable<T> values, Func<IEnumerable<T>, TResult> map)
            => values == null ? default : map(values);
    }

    /// <summary>Markdown text as plain text.</summary>
    public static class Markdown
    {
        /// <summary>The text without its markdown marks and without the given text (a paragraph mark).</summary>
        public static string ToWithoutReplaced(string markdown, string replaced)
        {
            var text = markdown ?? string.Empty;
            if (!string.IsNullOrEmpty(replaced))
                text = text.Replace(replaced, string.Empty);
            text = Regex.Replace(text, @"\[([^\]]*)\]\([^)]*\)", "$1");
            return Regex.Replace(text, @"(\*\*|__|\*|_|#+\s?)", string.Empty).Trim();
        }
    }

    /// <summary>HTML of the results' texts: a styled span, and the text of HTML.</summary>
    public sealed class HTMLConverterService
    {
        public string GetStyleString(string text, Xamarin.Forms.Color color)
            => $"<span style=\"color:{color.ToHex()}\">{System.Net.WebUtility.HtmlEncode(text ?? string.Empty)}</span>";

        public string GetText(string html)
            => System.Net.WebUtility.HtmlDecode(Regex.Replace(html ?? string.Empty, "<[^>]+>", string.Empty)).Trim();
    }
}
