using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Extensions;
using Newtonsoft.Json;
using System.Net.Mail;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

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
