using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Enrollment.Application;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>
    ///  To contain the response of the method FinancialInformationTrading.
    /// </summary>
    public sealed class TradingFinancialInformationSaveResponse
    {
        /// <summary>
        ///  Boolean parameter to determine the status of the response.
        /// </summary>
        public bool Success { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  If the call is not successful, the error is displayed 
        ///  in this parameter.
        /// </summary>
        public string ErrorMessage { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  It contains a code associated with the error, if there is one.
        /// </summary>
        public int Code { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  It contains the data by the object "TradingFinancialInformationSave".
        /// </summary>
        public TradingFinancialInformationSave Data { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        ///  It contains the object CompletionStatus.
        /// </summary>
        public MetaData metaData { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
