using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Manages the CIF Number at the entire app.
    /// </summary>
    public interface ICIFService
    {
        /// <summary>
        /// Both accessors carry NoInlining.
        /// </summary>
        string CIFNumber { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Whether the member is a customer of the bank.
        /// </summary>
        System.Threading.Tasks.Task<bool> IsCustomer();

        /// <summary>Reads again whether the member is a customer of the bank.</summary>
        System.Threading.Tasks.Task SetIsCustomer() => IsCustomer();
    }
}
