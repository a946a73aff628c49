/*
 * Offers two AES encryption schemes and two URL decoders. The password scheme hashes the password
 * with SHA-256, stretches that hash with PBKDF2 into an AES-256 key and IV, and puts random bytes
 * before the text. The configured-key scheme uses the AESEncryptedKey setting as the key and
 * stores a fresh IV in front of each cipher text. Legal AES key sizes are read once in the
 * constructor and checked against the configured key on every use.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Repositories;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Security.Cryptography;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    public sealed class CryptographyService : ICryptographyService
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger _logger;
        IAppProperties _appProperties;
        private readonly KeySizes[] _legalKeySizes;

        /// <summary>
        /// Shared by all instances; Random is not thread-safe, so Encrypt locks on it while filling
        /// the prefix.
        /// </summary>
        private static Random random;

        public KeySizes[] LegalKeySizes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _legalKeySizes;
        }
        IAppProperties AppProperties
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _appProperties ??= _serviceProvider.GetService<IAppProperties>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CryptographyService(IServiceProvider serviceProvider, ILogger<LoggingService> logger)
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            // The Aes object is needed only for its LegalKeySizes and is disposed at once; for AES
            // these run from 128 to 256 bits in 64-bit steps.
            using var aes = Aes.Create();
            _legalKeySizes = aes.LegalKeySizes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static CryptographyService()
        {
            random = new Random();
        }

        /// <summary>
        /// Salt of the password-derived key, and the number of random bytes put before the
        /// plain text so that one text never encrypts twice to the same value.
        /// </summary>
        private static readonly byte[] SaltBytes = { 1, 2, 3, 4, 5, 6, 7, 8 };
        private const int RandomPrefixLength = 8;

        /// <summary>
        /// AES-256 of the text under a key derived from the password's SHA-256; Base64 out.
        /// </summary>
        public string Encrypt(string plainText, string password)
        {
            var prefix = new byte[RandomPrefixLength];
            lock (random) random.NextBytes(prefix);
            // Example: "hi" is 2 UTF-8 bytes, so 10 bytes are encrypted. CBC with the default
            // PKCS7 padding fills them to one 16-byte block, which Base64 writes as 24 characters.
            var bytes = prefix.Concat(Encoding.UTF8.GetBytes(plainText)).ToArray();
            return Convert.ToBase64String(Encrypt(bytes, PasswordHash(password)));
        }

        public string Decrypt(string encryptedText, string password)
        {
            var bytes = Decrypt(Convert.FromBase64String(encryptedText), PasswordHash(password));
            // Drops the 8-byte random prefix. A decrypted result shorter than 8 bytes makes the
            // count negative, and GetString throws.
            return Encoding.UTF8.GetString(bytes, RandomPrefixLength, bytes.Length - RandomPrefixLength);
        }

        public byte[] Encrypt(byte[] bytesToBeEncrypted, byte[] passwordBytes)
        {
            using var aes = PasswordAes(passwordBytes);
            using var encryptor = aes.CreateEncryptor();
            return encryptor.TransformFinalBlock(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
        }

        public byte[] Decrypt(byte[] bytesToBeDecrypted, byte[] passwordBytes)
        {
            using var aes = PasswordAes(passwordBytes);
            using var decryptor = aes.CreateDecryptor();
            return decryptor.TransformFinalBlock(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
        }

        /// <summary>
        /// AES under the configured key (AESEncryptedKey, whose UTF-8 length must be a legal AES
        /// key size); a fresh IV goes before the cipher text, Base64 out.
        /// </summary>
        public string EncryptAES(string plainText)
        {
            using var aes = Aes.Create();
            aes.Key = ConfiguredKey();
            aes.GenerateIV();
            using var encryptor = aes.CreateEncryptor();
            var plain = Encoding.UTF8.GetBytes(plainText);
            var cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
            // Example: 5 bytes of text give one 16-byte cipher block; with the 16-byte IV in
            // front, the 32 bytes become 44 Base64 characters.
            return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
        }

        public string DecryptAES(string encryptedText)
        {
            var all = Convert.FromBase64String(encryptedText);
            using var aes = Aes.Create();
            aes.Key = ConfiguredKey();
            var blockBytes = aes.BlockSize / 8;
            // Input of 16 bytes or less holds no cipher text after the IV, so it is refused before
            // decrypting.
            if (all.Length <= blockBytes)
                throw new CryptographicException("The encrypted text is shorter than its IV.");
            aes.IV = all.Take(blockBytes).ToArray();
            using var decryptor = aes.CreateDecryptor();
            var plain = decryptor.TransformFinalBlock(all, blockBytes, all.Length - blockBytes);
            return Encoding.UTF8.GetString(plain);
        }

        public string UrlDecoderWeb(string encodedText) => HttpUtility.UrlDecode(encodedText);

        public string UrlDecoderNet(string encodedText) => WebUtility.UrlDecode(encodedText);

        private static byte[] PasswordHash(string password) => SHA256.HashData(Encoding.UTF8.GetBytes(password));

        private static Aes PasswordAes(byte[] passwordBytes)
        {
            var aes = Aes.Create();
            aes.KeySize = 256;
            aes.BlockSize = 128;
            // PBKDF2 with SHA-1, 1000 iterations and the fixed salt gives (256 + 128) / 8 = 48
            // bytes. The first 32 become the key and the last 16 the IV, so one password always
            // yields the same key and IV.
            var key = Rfc2898DeriveBytes.Pbkdf2(passwordBytes, SaltBytes, 1000, HashAlgorithmName.SHA1, (aes.KeySize + aes.BlockSize) / 8);
            aes.Key = key.Take(aes.KeySize / 8).ToArray();
            aes.IV = key.Skip(aes.KeySize / 8).ToArray();
            aes.Mode = CipherMode.CBC;
            return aes;
        }

        private byte[] ConfiguredKey()
        {
            // Missing properties or a missing setting give an empty key of 0 bits, which fails the
            // check below. The key is the setting's raw UTF-8 bytes, so a character outside ASCII
            // adds more than one byte.
            var key = Encoding.UTF8.GetBytes(AppProperties?.AESEncryptedKey ?? string.Empty);
            var bits = key.Length * 8;
            // A size is legal when it lies within a range and is a whole number of steps from that
            // range's minimum; Math.Max avoids division by zero for a range whose skip is 0.
            // Example: 32 ASCII characters are 256 bits and (256 - 128) % 64 = 0, so the key is
            // accepted; 20 characters are 160 bits and 32 % 64 is not 0, so it is rejected.
            if (!LegalKeySizes.Any(s => bits >= s.MinSize && bits <= s.MaxSize && (bits - s.MinSize) % Math.Max(s.SkipSize, 1) == 0))
            {
                _logger?.LogError("The AES key is {Bits} bits, not a legal AES key size.", bits);
                throw new CryptographicException($"The AES key is {bits} bits, not a legal AES key size.");
            }
            return key;
        }
    }
}
