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

        /// <summary>
        /// The CIF the app acts on, the member's own CIF while an employee acts for them (the
        /// current one then holds the employee's credentials), the guardian's contact, the page
        /// shown (by name).
        /// </summary>
        Jalvitor.Udb.Mobile.Core.Models.CifInformation CurrentCif { get; set; }
        Jalvitor.Udb.Mobile.Core.Models.CifInformation PreviousCif { get; set; }
        Jalvitor.Udb.Mobile.Core.Models.GuardianInformation GuardianInfo { get; set; }
        string CurrentPageName { get; set; }

        /// <summary>Whether an employee acts for the member.</summary>
        bool IsEmployee => CurrentCif?.EmployeeCredentials != null;
    }
}
