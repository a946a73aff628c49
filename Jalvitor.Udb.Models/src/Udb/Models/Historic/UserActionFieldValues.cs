namespace Jalvitor.Udb.Models.Historic
{
    /// <summary>
    /// The kinds of a history entry's field values, and the ids of the fields an intercept's entry
    /// holds (each its name).
    /// </summary>
    public static class DataTypeValues
    {
        public const string DataType_String = nameof(DataType_String);
    }

    public static class ActionIdValues
    {
        public const string Account_View_Details_Shortshared_Details = nameof(Account_View_Details_Shortshared_Details);
        public const string Shared_Shortshared_UserName = nameof(Shared_Shortshared_UserName);
        public const string Login_DateTime = nameof(Login_DateTime);
        public const string Shared_Shortshared_UDB_Name = nameof(Shared_Shortshared_UDB_Name);
        public const string Login_Application = nameof(Login_Application);
        public const string Login_Location = nameof(Login_Location);
        public const string Shared_Shortshared_Member_Id = nameof(Shared_Shortshared_Member_Id);
        public const string Shared_Shortshared_Device_Model = nameof(Shared_Shortshared_Device_Model);
        public const string Shared_Shortshared_Device_OS = nameof(Shared_Shortshared_Device_OS);
        public const string Shared_Shortshared_BranchId = nameof(Shared_Shortshared_BranchId);
        public const string Shared_Shortshared_Name = nameof(Shared_Shortshared_Name);
        public const string Account_View_Details_Action_History_Details_Description = nameof(Account_View_Details_Action_History_Details_Description);
        public const string Account_View_Details_Action_History_Accounts_Reactivate = nameof(Account_View_Details_Action_History_Accounts_Reactivate);
        public const string Account_View_Details_Action_History_Accounts_Preparation = nameof(Account_View_Details_Action_History_Accounts_Preparation);
    }

    /// <summary>
    /// The action an intercept asked the member for, and the kind of the entry recorded.
    /// </summary>
    public enum EnumRequiredActionType
    {
        SetupSecurityQuestions,
        Reactivate,
        VerifyPersonalInformation,
        VerifyPersonalInformationReminded
    }

    public enum EnumUserActionType
    {
        Historic
    }
}
