/*
 * Carries one FastLink account-linking run between screens. It holds the page URL and token, the
 * flow by name and by enum, a move-money selector, the bank institution, reconnect and
 * from-accounts flags, and the linking results. Two pairs of properties alias the same fields:
 * Accounts and FastLinkProcessResponse share _accounts, and Bank and UdbBankInstitution share
 * _bank, so writing through either name changes both. The aliases carry JsonIgnore, so each shared
 * field is written only once when serialized.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using Jalvitor.Elrilia.Models.AccountAggregation.Enums;
using UdbBankInstitution = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankInstitution;

using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Models.FastLink
{
    public sealed class FastLinkData
    {
        #region | Fields |

        string _url;
        string _token;
        string _flowName;
        string _selectorMoveMoney;
        /// <summary>
        /// _flowName and _flowEnum are set separately, and nothing keeps the name and the enum in
        /// step.
        /// </summary>
        FastlinkFlow _flowEnum;
        UdbBankInstitution _bank;
        bool _isReconnecting;
        bool _triggeredFromAccounts;
        List<FastLinkProcessResponse> _accounts;

        #endregion

        #region | Properties |

        public string Url { get => _url; set => _url = value; }
        public string Token { get => _token; set => _token = value; }
        public string FlowName { set => _flowName = value; }
        public string SelectorMoveMoney { set => _selectorMoveMoney = value; }
        public FastlinkFlow FlowEnum { set => _flowEnum = value; }
        public UdbBankInstitution Bank { get => _bank; set => _bank = value; }
        public bool IsReconnecting { set => _isReconnecting = value; }
        public bool TriggeredFromAccounts { set => _triggeredFromAccounts = value; }
        /// <summary>
        /// NullValueHandling.Ignore leaves the accounts key out of the JSON when the list is null,
        /// instead of writing null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<FastLinkProcessResponse> Accounts { get => _accounts; set => _accounts = value; }

        /// <summary>The linking's results and institution under the names the result screens read them.</summary>
        [JsonIgnore]
        public List<FastLinkProcessResponse> FastLinkProcessResponse { get => _accounts; set => _accounts = value; }
        /// <summary>
        /// JsonIgnore here and on FastLinkProcessResponse keeps the shared fields from appearing
        /// under two keys, since Bank and Accounts already carry them.
        /// </summary>
        [JsonIgnore]
        public UdbBankInstitution UdbBankInstitution { get => _bank; set => _bank = value; }

        #endregion

        #region | Ctor |

        /// <summary>
        /// NoInlining keeps this empty constructor as its own call, so it is not inlined where
        /// instances are created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FastLinkData()
        {
        }

        #endregion
    }
}
