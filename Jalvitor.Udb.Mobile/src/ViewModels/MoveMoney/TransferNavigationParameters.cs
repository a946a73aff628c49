using System;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Text;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney
{
    /// <summary>
    /// The names of the values the transfer screens hand each other in their queries.
    /// </summary>
    public static class Parameters
    {
        public enum Key
        {
            TRANSFER_DETAIL_ITEMS,
            CONFIRMATION_NO,
            TransferFrom,
            TransferTo,
            Amount,
            FrequencyType,
            INIT_VALUES,
            SCHEDULED_TRANSFER_MODEL
        }
    }

    /// <summary>
    /// The paths the transfer screens redirect to: the money page on the app's base navigation
    /// (the root of the tab the transfer started in).
    /// </summary>
    public static class NavigationPath
    {
        public const string BaseNavigationPage = nameof(BaseNavigationPage);
        public const string MyMoneyPage = nameof(MyMoneyPage);
        /// <summary>The frequency screen, and the page a series of too many transfers opens (no file holds it).</summary>
        public const string EditFrequency = "EditFrequencyPage";
        public const string FrequencyToManyTransfer = "FrequencyToManyTransferPage";
    }

    /// <summary>
    /// Keeps the transfer's details out of plain sight while they travel in a query: AES with a key
    /// made once per run of the app (a query lives no longer than that).
    /// </summary>
    public static class Encrypter
    {
        private static readonly byte[] _key = RandomNumberGenerator.GetBytes(32);

        public static string Encrypt(string text)
        {
            using var aes = Aes.Create();
            aes.Key = _key;
            var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(text ?? string.Empty), aes.IV);
            var result = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo(result, 0);
            cipher.CopyTo(result, aes.IV.Length);
            return Convert.ToBase64String(result);
        }

        public static string Decrypt(string text)
        {
            var bytes = Convert.FromBase64String(text);
            using var aes = Aes.Create();
            aes.Key = _key;
            return Encoding.UTF8.GetString(aes.DecryptCbc(bytes.AsSpan(16), bytes.AsSpan(0, 16)));
        }
    }

    /// <summary>
    /// The values the frequency screen hands on in its query, as JSON.
    /// </summary>
    public static class ConvertUtilities
    {
        public static string SerializeObject(object value) => JsonConvert.SerializeObject(value);

        public static T DeserializeObject<T>(string json) => JsonConvert.DeserializeObject<T>(json);
    }
}
