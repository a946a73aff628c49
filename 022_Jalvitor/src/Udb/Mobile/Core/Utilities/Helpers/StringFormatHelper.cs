using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Extensions;
using Newtonsoft.Json;
using Jalvitor.Utilities.Helpers.Common;
using System.Net.Mail;
using System.Text.Json.Serialization;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants.Security;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.ExceptionHandling;
using Jalvitor.Udb.Mobile.Core.Utilities.Enums.Common;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary> A string format helper. </summary>
    public sealed class StringFormatHelper : Interfaces.Helpers.IStringFormatHelper
    {
        /// <summary> Initializes a new instance of the <see cref="StringFormatHelper"/> class. </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public StringFormatHelper()
        {

        }
    }
}
