namespace Jalvitor.Udb.Mobile.Core.Utilities.MobileConstants.MessageCentre
{
    /// <summary>
    /// The message centre's codes: the titles the back end's topics carry (valued by their names),
    /// the pages a topic opens, the ids of the bank's and customer service's title groups and the
    /// codes of the requests a question creates (in declared order).
    /// </summary>
    public static class MessageCentre
    {
        public const int JALVITOR_TITLE_ID = 1;
        public const int CUSTOMER_SERVICE_TITLE_ID = 2;
        public const string ACCOUNT = nameof(ACCOUNT);
        public const string ACCOUNT_ALERT = nameof(ACCOUNT_ALERT);
        public const string ACCOUNT_ALERT_PAGE = nameof(ACCOUNT_ALERT_PAGE);
        public const string ACCOUNT_ISSUES = nameof(ACCOUNT_ISSUES);
        public const string ACCOUNT_STATUS_VERIFICATION = nameof(ACCOUNT_STATUS_VERIFICATION);
        public const string ALERT = nameof(ALERT);
        public const string ALERT_LOCKED = nameof(ALERT_LOCKED);
        public const string ALERT_LOW_BALANCE = nameof(ALERT_LOW_BALANCE);
        public const string ALERT_REQUEST = nameof(ALERT_REQUEST);
        public const string CARD_ISSUES = nameof(CARD_ISSUES);
        public const string CUSTOMER_SERVICE = nameof(CUSTOMER_SERVICE);
        public const string CUSTOMER_SERVICE_PAGE = nameof(CUSTOMER_SERVICE_PAGE);
        public const string MESSAGE_CENTER_CHILD_PAGE = nameof(MESSAGE_CENTER_CHILD_PAGE);
        public const string SECURE_MAIL = nameof(SECURE_MAIL);
        public const string UPDATE_REMAINING_BALANCE_PAGE = nameof(UPDATE_REMAINING_BALANCE_PAGE);
    }

    public static class MessageCreateTypeCode
    {
        public const int CreateTicketCode = 1;
        public const int LostStolenCardCode = 2;
        public const int CreditLimitIncreaseCode = 3;
        public const int AccountHomeEquityLoan = 4;
        public const int RequestAccountClosure = 5;
    }

    public static class MessageCenter
    {
        public const string ACCOUNT_TYPE_ALL = nameof(ACCOUNT_TYPE_ALL);
    }
}
