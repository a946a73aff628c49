namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The kind of an add/edit list row or card and the list it belongs to, by the names the rows,
    /// cards and their view models give.
    /// </summary>
    public enum AddEditListType
    {
        None,
        ACHExternalAccount,
        AccountBeneficiaries,
        AccountNickname,
        AccountPolicies,
        AccountStatementsAndDocuments,
        Accounts,
        Add,
        AddEditAlert,
        AddEditFrequency,
        AdditionalPrincipal,
        AdditionalPrincipalListTypeYourInput,
        All,
        Banking,
        ButtonOnly,
        Card,
        Contact,
        Default,
        Edit,
        HeaderOnly,
        Loans,
        Manage,
        MaskedString,
        Note,
        Object,
        ProcessTransferMessageCard,
        Reason,
        SingleTap,
        StatusLabel
    }
}
