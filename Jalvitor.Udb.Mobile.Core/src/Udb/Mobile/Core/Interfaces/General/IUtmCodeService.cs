/*
 * Declares a contract for UTM codes built on a Uri and the UTMCodeExtension type. One member takes
 * a Uri and returns a UTMCodeExtension together with a Uri. Others save a UTMCodeExtension, return
 * one without an argument, and return UtmCode lists or a single string. Product and ProductType
 * can be read and written, while ProductName and PathToNavigate are read-only.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Enrollment.Enumerations;
using Jalvitor.Udb.Mobile.Core.Models.Marketing;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Enrollment.Application;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IUtmCodeService
    {
        string ProductName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

        string PathToNavigate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Product and ProductType have setters, so an implementation keeps them as changeable
        /// state that its getters must report back.
        /// </summary>
        ProductEnum Product { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set; }

        ProductTypeEnum ProductType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Both results come back in one Tuple, Item1 the Uri and Item2 the UTMCodeExtension, and
        /// callers read them by position because Tuple has no named fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Tuple<Uri, UTMCodeExtension> GetAndParseUtmCodes(Uri uri);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SaveUTMCodes(UTMCodeExtension utmCode);

        /// <summary>
        /// The bool is the only input, and callers should await the Task before relying on the
        /// navigation having taken place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task NavigateAsync(bool isDeepLinkEnrollPage);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        UTMCodeExtension GetUTMCodeFromPreferences();

        /// <summary>
        /// This method and GetUTMCodesToAppend both return List&lt;UtmCode&gt;, and
        /// GetUTMCodesForAPIPayloadToString returns a string instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        List<UtmCode> GetUTMCodesForAPIPayload();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        string GetUTMCodesForAPIPayloadToString();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        List<UtmCode> GetUTMCodesToAppend();
        /// <summary>
        /// Whether the customer came to the enrollment from the mobile app.
        /// </summary>
        bool IsCustomerComingFromMobileApp { get; set; }
        /// <summary>
        /// Clears the source of the saved codes once an application has been created with them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task ResetUtmCodeSourceAsync();
    }
}
