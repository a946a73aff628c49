using System;

namespace Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient
{
    /// <summary>
    /// The address of the bank's back end that the app's web services call: the UDB_BACKEND_ADDRESS
    /// setting, else the local back end on 127.0.0.1:5080.
    /// </summary>
    public static class APIClient
    {
        public static string BaseURL => Environment.GetEnvironmentVariable("UDB_BACKEND_ADDRESS") ?? "http://127.0.0.1:5080/";
    }
}
