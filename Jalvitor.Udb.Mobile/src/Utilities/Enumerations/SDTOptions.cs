using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// Joint, Trust and Minor take 2, 3 and 4 implicitly, and 5 is unassigned. Inserting a member
    /// before Minor would shift these values.
    /// </summary>
    public enum SDTOptions
    {
        [Description("individual")]
        Individual = 1,
        [Description("joint")]
        Joint,
        [Description("trust")]
        Trust,
        [Description("minor")]
        Minor,
        /// <summary>
        /// This is pinned to 6 so it stays clear of the implicit run 1 to 4.
        /// </summary>
        [Description("not selected")]
        None = 6,
        /// <summary>
        /// The workflow the menu's enrollment picks: standard for a standard application, else
        /// managed.
        /// </summary>
        StandardWorkFlow,
        ManagedWorkflow,

        /// <summary>
        /// A standard application's product, by its code.
        /// </summary>
        SDT_CU,
        SDT_E,
        SDT_CS,
        SDT_DEPOSIT,
        SDT_ONLINEBANKING,
        SDT_BILLPAY,
        SDT_DRAFTCHECK,
        SDT_BC,
        SDT_LOAN,
        SDT_CREDIT,

        /// <summary>The joint workflow that connects to the primary applicant (the AAA workflow).</summary>
        [Description("force primary connect")]
        ForcePrimaryConnect,

        /// <summary>The identity checks of a standard application: with the knowledge-based questions, without them, and none.</summary>
        WithKBA,
        WithoutKBA,
        WithOutSDT,

        /// <summary>The address edit screen's choices (home or mailing) and the residence a kept address defaults to.</summary>
        HomeAddress,
        MailingAddress,
        House,

        /// <summary>
        /// The self-directed workflows the results screen tells apart: none selected (the same
        /// value as None), a cross-sell, a new, a funded or a Roth-converting retirement account,
        /// and my portfolio's directed IRA funding and Roth conversion.
        /// </summary>
        NONE = None,
        CROSS_SELL = House + 1,
        TFA,
        TFA_NEW,
        TFA_ROTH_CONVERSION,
        MYPORTFOLIO_DIRECTEDIRA_FUNDING,
        MYPORTFOLIO_ROTH_CONVERSION
    }
}
