using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary> A debit card management helper. </summary>
    public sealed class DebitCardManagementHelper : Interfaces.Helpers.IDebitCardManagementHelper
    {
        /// <summary> Initializes a new instance of the <see cref="DebitCardManagementHelper"/> class. </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public DebitCardManagementHelper()
        {

        }
    }
}
