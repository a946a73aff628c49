using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// The values the app keeps by key in the application's properties (Application.Properties),
    /// read through the application properties service.
    /// </summary>
    public static class ApplicationPropertiesExtensions
    {
        const string SecretIdKey = "SecretId";

        public static bool TryGetValue(this IApplicationProperties applicationProperties, string key, out object value)
        {
            value = null;
            return Application.Current?.Properties.TryGetValue(key, out value) ?? false;
        }

        /// <summary>
        /// The value under the key when it is a T, else defaultValue.
        /// </summary>
        public static T GetValue<T>(this IApplicationProperties applicationProperties, string key, T defaultValue = default)
            => applicationProperties.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;

        /// <summary>
        /// The app's own secret id: made once and kept in the application's properties.
        /// </summary>
        public static string GetSecretId(this IApplicationProperties applicationProperties)
        {
            if (applicationProperties.TryGetValue(SecretIdKey, out var value) && value is string secretId)
                return secretId;
            secretId = Guid.NewGuid().ToString("N");
            if (Application.Current != null)
                Application.Current.Properties[SecretIdKey] = secretId;
            return secretId;
        }
    }
}
