using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>
    ///  It's used in response to enrolling in a trade securities request.
    /// </summary>
    public class EnrollTradingFeatureResponse
    {
        /// <summary>
        ///  It signals whether the request was successful or not.
        /// </summary>
        public bool Success { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  It contains the details of an error, if the user enrollment doesn't succeed.
        /// </summary>
        public string ErrorMessage { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  It contains the code related to the error, if the request fails.
        /// </summary>
        public int Code { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
