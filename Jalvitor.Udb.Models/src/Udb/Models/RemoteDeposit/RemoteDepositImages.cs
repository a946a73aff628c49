using System.Collections.Generic;

namespace Jalvitor.Udb.Models.RemoteDeposit
{
    /// <summary>
    /// A deposit's check images by side ("front_image", "back_image"), in base64.
    /// </summary>
    public sealed class RemoteDepositImages
    {
        public Dictionary<string, string> Result { get; set; }
    }
}
