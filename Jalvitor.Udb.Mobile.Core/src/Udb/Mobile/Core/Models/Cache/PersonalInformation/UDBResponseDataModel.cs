using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation
{
    /// <summary>The UDB users as read from the server and kept: each with its current address.</summary>
    public sealed class UDBResponseDataModel
    {
        public List<UDBUserModel> UDBUserList { get; set; } = new List<UDBUserModel>();
    }

    public sealed class UDBUserModel
    {
        public int UDBUserId { get; set; }
        public UDBUserAddress CurrentAddress { get; set; }
    }

    /// <summary>An address on two lines: the street, then city, state and ZIP.</summary>
    public sealed class UDBUserAddress
    {
        public string Street1 { get; set; }
        public string CityStateZip { get; set; }
    }
}
