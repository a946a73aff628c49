namespace Jalvitor.Udb.Mobile.Core.Resources
{
    /// <summary>
    /// The names the sign-in's screens hand their values on under ("flow.value", read with
    /// TryGetParameter from the navigation's parameters).
    /// </summary>
    public static class Constants
    {
        public static class User
        {
            public const string SecurityQuestionConstant = "SecurityQuestion";
            public const string SecurityQuestionLabelConstant = "SecurityQuestionResponse";
            public const string OTPFlowConstant = "OTPFlow";
            public const string OTPViewParamConstant = "OTPViewParam";
            public const string OTPParamConstant = "OTPParam";
        }
    }

    /// <summary>The routes of the sign-in's pages.</summary>
    public static class Pages
    {
        public static class Login
        {
            public const string SignIn = "LoginPage";
        }
    }
}
