/*
 * Offers symmetric encryption in three shapes: strings with a password, byte arrays with password
 * bytes, and AES string calls whose key the caller never passes. Two URL decoders sit alongside,
 * and a default EncryptAndBase64String forwards to EncryptAES.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface ICryptographyService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        string Encrypt(string plainText, string password);

        [MethodImpl(MethodImplOptions.NoInlining)]
        string Decrypt(string encryptedText, string password);

        /// <summary>
        /// The byte-array overloads share names with the string ones, and only the argument types
        /// decide which one runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        byte[] Encrypt(byte[] bytesToBeEncrypted, byte[] passwordBytes);

        [MethodImpl(MethodImplOptions.NoInlining)]
        byte[] Decrypt(byte[] bytesToBeDecrypted, byte[] passwordBytes);

        [MethodImpl(MethodImplOptions.NoInlining)]
        string DecryptAES(string encryptedText);

        [MethodImpl(MethodImplOptions.NoInlining)]
        string EncryptAES(string plainText);

        [MethodImpl(MethodImplOptions.NoInlining)]
        string UrlDecoderWeb(string encodedText);

        [MethodImpl(MethodImplOptions.NoInlining)]
        string UrlDecoderNet(string encodedText);

        /// <summary>
        /// The value encrypted for the back end, Base64 out (EncryptAES already gives Base64).
        /// </summary>
        string EncryptAndBase64String(Jalvitor.Enums.CryptoType cryptoType, string plainText) => EncryptAES(plainText);
    }
}
