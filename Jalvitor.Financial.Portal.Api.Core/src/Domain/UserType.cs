using System;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{

    /// <summary>
    /// Values from 0x08 up are single bits that can be combined. Values 0x00–0x06 are plain
    /// numbers. RealEstate is 0, so HasFlag(RealEstate) is always true.
    /// </summary>
    [Flags]
    public enum UserSubType
    {
        RealEstate = 0x00,
        Enrollment = 0x01,
        Organization = 0x02,
        Admin = 0x03,
        User = 0x04,
        APISubscriber = 0x05,
        NewWebSignup = 0x06,
        JalvitorBank = 0x08,     //Jalvitor primary banking
        JalvitorInvest = 0x10,   //Jalvitor invest
        JalvitorTrading = 0x20,  //Jalvitor trading
        JalvitorFiduciaryServices = 0x40,  //Jalvitor Fiduciary Services type, used for indication that this is a Fidu user
    }

    /// <summary>
    /// This is used as DEFAULT UDB user type
    /// </summary>
    public enum UserType
    {
        /// <summary>
        /// Advisor is 0 and is the default. 3 is not assigned.
        /// </summary>
        Advisor = 0,
        Consumer = 1,
        Business = 2,
        InternalService = 4,
        AdminPortal = 5,
        SoftToken = 6,
        /// <summary>A member who enrolled (the SSN step sets it once the SSN and date of birth are saved).</summary>
        Member = 7
    }
}
