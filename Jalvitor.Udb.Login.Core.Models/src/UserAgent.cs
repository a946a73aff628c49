/*
 * Records the client's operating system and browser, each as a name and a version string. The
 * values are neither parsed nor validated.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class UserAgent
    {
        public string OSName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _osName = value;
        }
        /// <summary>
        /// Kept as a string, so a version such as 10.0.19045 keeps every dotted part instead of
        /// being parsed into numbers.
        /// </summary>
        public string OSVersion
        {
            get => _osVersion;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _osVersion = value;
        }
        public string BrowserName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _browserName = value;
        }
        public string BrowserVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _browserVersion = value;
        }
        #region Privates
        private string _osName;
        private string _osVersion;
        private string _browserName;
        private string _browserVersion;
        #endregion
    }
}
