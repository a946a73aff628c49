namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The transfer purposes the transfer FAQ's detail explains (AboutTransferingDetailViewModel,
    /// handed one under QueryParameters.LOADED_ITEM). No value is given anywhere, so each is its own name.
    /// </summary>
    public static partial class TransferConstants
    {
        public const string LOADEDITEM_DOWNPAYMENT = nameof(LOADEDITEM_DOWNPAYMENT);
        public const string LOADEDITEM_EMERGENCYFUND = nameof(LOADEDITEM_EMERGENCYFUND);
        public const string LOADEDITEM_HOLIDAYS = nameof(LOADEDITEM_HOLIDAYS);
        public const string LOADEDITEM_INDIVIDUALRETIREMENTACCOUNT = nameof(LOADEDITEM_INDIVIDUALRETIREMENTACCOUNT);
        public const string LOADEDITEM_MARRIAGE = nameof(LOADEDITEM_MARRIAGE);
        public const string LOADEDITEM_MAJORMLIFEPURCHASE = nameof(LOADEDITEM_MAJORMLIFEPURCHASE);
        public const string LOADEDITEM_FEDXTAX = nameof(LOADEDITEM_FEDXTAX);
        public const string LOADEDITEM_STATETAX = nameof(LOADEDITEM_STATETAX);
        public const string LOADEDITEM_RIAXTAX = nameof(LOADEDITEM_RIAXTAX);
        public const string LOADEDITEM_OTHER = nameof(LOADEDITEM_OTHER);
    }
}
