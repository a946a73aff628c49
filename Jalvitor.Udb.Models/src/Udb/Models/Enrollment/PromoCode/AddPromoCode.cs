using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Enrollment.PromoCode
{
    /// <summary>
    ///  To add the promocode, it is necessary to use the model AddPromoCode.
    /// </summary>
    public sealed partial class AddPromoCode
    {
        /// <summary>
        ///  It contains the promo code that will be add.
        /// </summary>
        public string PromoCode { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
