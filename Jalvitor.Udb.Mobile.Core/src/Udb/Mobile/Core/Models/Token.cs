#nullable enable
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// Class that represent JWToken
    /// </summary>
    public sealed class Token
    {
        /// <summary>
        /// Property names match the claim names of the decoded token payload, so renaming one stops
        /// that claim from being filled. nbf, exp and auth_time are held as int seconds.
        /// </summary>
        public int nbf { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public int exp { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? iss { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// aud, scope and amr are lists, so a payload that carries one of these as a single string
        /// instead of an array will not bind here.
        /// </summary>
        public List<string>? aud { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? client_id { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? sub { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public int auth_time { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? idp { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? cif { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>The token itself, as it is sent (a session's renewal is authorised by it).</summary>
        public string? TokenValue { get; set; }
        public string? status { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? brandId { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? userType { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? userState { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? id { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? family_name { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? name { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? email { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public List<string>? scope { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public List<string>? amr { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
