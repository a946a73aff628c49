/*
 * Builds an AutoMapper configuration from the customer mapper, with a logger that keeps every
 * line, and maps accounts both ways between the flat account model and the nested jx records. On
 * the way out, values land in version containers such as Ver_1 and Ver_2, indicators become 1 or
 * 0, and withholding goes out empty. On the way in, values are read from elements and their
 * version containers. A missing element gives a default plus a warning naming the account and
 * source passed in the mapping options' Items. Those Items are then required, so mapping a record
 * with missing elements fails without them.
 */
using System;
using System.Collections.Generic;
using AutoMapper;
using Jalvitor.Integration.Core.Model;
using Jalvitor.Integration.Jxchange.JxCustomer;
using Jalvitor.Integration.Jxchange.Mapper;
using Microsoft.Extensions.Logging;
using Xunit;

namespace Jalvitor.Tests.Jxchange
{
    public class JxCustomerMapperTests
    {
        /// <summary>
        /// Captures each log call as its level and formatted text, so tests can look for warnings
        /// and errors.
        /// </summary>
        private sealed class ListLogger : ILogger
        {
            public readonly List<(LogLevel Level, string Text)> Lines = new List<(LogLevel, string)>();

            /// <summary>
            /// Scopes are not tracked; every scope request returns null.
            /// </summary>
            public IDisposable BeginScope<TState>(TState state) => null;

            /// <summary>
            /// Every level counts as enabled, so no line is filtered out before Log.
            /// </summary>
            public bool IsEnabled(LogLevel logLevel) => true;

            /// <summary>
            /// The formatter runs at once, so the final text is stored rather than the state.
            /// </summary>
            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception,
                Func<TState, Exception, string> formatter) => Lines.Add((logLevel, formatter(state, exception)));
        }

        /// <summary>
        /// xUnit makes a new instance for each test, so each test sees only its own log lines and
        /// its own mapper.
        /// </summary>
        private readonly ListLogger log = new ListLogger();
        private readonly IMapper mapper;

        public JxCustomerMapperTests()
        {
            // The logger is passed into Configure, so warnings raised during mapping end up in
            // log.Lines.
            mapper = new MapperConfiguration(cfg => new JxCustomerMapper().Configure(cfg, log)).CreateMapper();
        }

        /// <summary>
        /// Maps back to the flat model with account 1001 and source core in Items, the two values
        /// the warning text names.
        /// </summary>
        private Account_AccountInfo Back(object jx) =>
            mapper.Map<Account_AccountInfo>(jx, o => { o.Items["account"] = "1001"; o.Items["sourceName"] = "core"; });

        [Fact]
        public void An_account_maps_to_the_jx_record_and_back()
        {
            // The values include a code, decimals, a count and a date, so each kind is checked on
            // the way out and back.
            var account = new Account_AccountInfo
            {
                AccountTypeCode = "D", RestrictStatusCode = "R1", AvailableBalance = 150.25m, CurrentBalance = 200m,
                TotalDepositCountTDC = 3, LastMaintenanceDate = new DateTime(2024, 5, 6), NextDueAmt = 12.5m, TDCHeldAmt = 7m
            };

            IDAccount_AccountInfo jx = mapper.Map<IDAccount_AccountInfo>(account);
            Account_AccountInfo back = Back(jx);

            // Neither direction logged an error.
            Assert.DoesNotContain(log.Lines, l => l.Level == LogLevel.Error);
            DepositAcctInfo_Type deposit = jx.DepositAcctInfo;
            // AccountTypeCode becomes the base demand code and RestrictStatusCode the detail
            // status code, both inside Ver_1.
            Assert.Equal("D", deposit.DemandCd.Ver_1.BaseDemandCd);
            Assert.Equal("R1", deposit.AcctDtlStat.Ver_1.DepAcctDtlStatCd);
            Assert.Equal(150.25m, deposit.AvailBal.Ver_1.Amt);
            // CurrentBalance goes straight to CurBal.Value with no version container, unlike
            // AvailableBalance.
            Assert.Equal(200m, deposit.CurBal.Value);
            Assert.Equal(3, deposit.TotDepCountTDC.Ver_1.Cnt);
            Assert.Equal(new DateTime(2024, 5, 6), deposit.LstMntnDt.Ver_1.Dt);
            // NextDueAmt and TDCHeldAmt are checked only after the round trip, so 12.5 and 7 must
            // survive both directions.
            Assert.Equal(12.5m, back.NextDueAmt);
            Assert.Equal(7m, back.TDCHeldAmt);
        }

        [Theory]
        [InlineData(true, 1)]
        [InlineData(false, 0)]
        [InlineData(null, 0)]
        public void Indicators_go_out_as_1_only_for_true_and_are_not_read_back(bool? flag, int expected)
        {
            var account = new Account_AccountInfo
            {
                AccountPendInstructionsInd = flag, DepAcctBenfcryAcctInd = flag, DepAcctInconclsvInd = flag
            };

            // Mapped straight to the deposit part, then wrapped in a record for the way back.
            DepositAcctInfo_Type deposit = mapper.Map<DepositAcctInfo_Type>(account);
            Account_AccountInfo back = Back(new IDAccount_AccountInfo { DepositAcctInfo = deposit });

            // true gives 1, while false and null both give 0, as the three InlineData rows
            // require.
            Assert.Equal(expected, deposit.AcctPendInstsInd.Ver_1.Ind);
            Assert.Equal(expected, deposit.DepAcctBenfcryAcctInd.Ver_1.Ind);
            Assert.Equal(expected, deposit.DepAcctInconclsvInd.Ver_1.Ind);
            // These indicators come back null even when 1 went out; AccountPendInstructionsInd is
            // not checked on the way back.
            Assert.Null(back.DepAcctBenfcryAcctInd);
            Assert.Null(back.DepAcctInconclsvInd);
        }

        [Fact]
        public void Withholding_goes_out_as_empty_elements_whatever_the_account_holds()
        {
            // Non-empty codes and amounts go in, to show that none of them is carried over.
            var account = new Account_AccountInfo { FedWithCode = "F", FedWithQTD = 9m, StateWithCode = "S", StateWithYTD = 4m };

            CustomerProfitabilityInfo_Type jx = mapper.Map<CustomerProfitabilityInfo_Type>(account);

            // Codes come out null, the version containers exist but are empty, and amounts are 0,
            // so F, 9, S and 4 are all dropped.
            Assert.Null(jx.FedWith.FedWithCode.Value);
            Assert.NotNull(jx.FedWith.Ver_1.FedWithAdptrId);
            Assert.NotNull(jx.FedWith.Ver_1.FedWithEndDt);
            Assert.Null(jx.StateWith.StateWithCode.Value);
            Assert.NotNull(jx.StateWith.Ver_2.StateWithMultiStateInd);
            Assert.NotNull(jx.StateWith.Ver_2.StateWithControllingState);
            // The top-level StateWithQTD and the one nested in StateWith are separate objects.
            Assert.NotSame(jx.StateWithQTD, jx.StateWith.StateWithQTD);
            Assert.Equal(0m, jx.FedWithQTD.Value);
            Assert.Equal(0m, jx.StateWithYTD.Value);
            Assert.Equal(0m, jx.StateWith.StateWithYTD.Value);
        }

        [Fact]
        public void A_filled_record_is_read_back_from_its_elements_and_version_containers()
        {
            // Every value sits where the inbound mapping reads it: in the element itself or in its
            // Ver_1 or Ver_2 container.
            var jx = new IDAccount_AccountInfo
            {
                CustomerProfitabilityInfo = new CustomerProfitabilityInfo_Type
                {
                    FedWith = new FedWith_CType
                    {
                        FedWithCode = new FedWithCode_Type { Value = "FW" },
                        FedWithDesc = new FedWithDesc_Type { Value = "Federal" },
                        FedWithEffDt = new FedWithEffDt_Type { Value = new DateTime(2020, 1, 1) },
                        Ver_1 = new Ver_1_CType { FedWithEndDt = new FedWithEndDt_Type { Value = new DateTime(2030, 1, 1) } }
                    },
                    FedWithQTD = new FedWithQTD_Type { Value = 1.5m },
                    StateWith = new StateWith_CType
                    {
                        StateWithCode = new StateWithCode_Type { Value = "SW" },
                        StateWithAltAcctId = new StateWithAltAcctId_Type { Value = 42L },
                        StateWithAltRate = new StateWithAltRate_Type { Value = 0.25m },
                        StateWithQTD = new StateWithQTD_Type { Value = 99m },
                        Ver_2 = new Ver_2_CType
                        {
                            StateWithMultiStateInd = new StateWithMultiStateInd_Type { Value = 1 },
                            StateWithControllingState = new StateWithControllingState_Type { Value = 7 }
                        }
                    },
                    StateWithQTD = new StateWithQTD_Type { Value = 3m },
                    ExtensionInfo = new ExtensionInfo_CType
                    {
                        Ver_1 = new Ver_1_CType
                        {
                            AggrKey = new AggrKey_Type { Value = "AK" },
                            FRestrCd = new FRestrCd_Type { Value = "FR" },
                            CreditBureauInquiryInd = new CreditBureauInquiryInd_Type { Value = "Y" },
                            CreditBureauDataReqInd = new CreditBureauDataReqInd_Type { Value = "N" }
                        }
                    }
                },
                DepositAcctInfo = new DepositAcctInfo_Type
                {
                    Benfcry = new DepAcctBenfcry_CType
                    {
                        DepAcctBenfcryAcctBase = new DepAcctBenfcryAcctBase_CType
                        {
                            Ver_1 = new Ver_1_CType { MaskedAcct = "****1234", Iean = "IE1", Version = "2" }
                        }
                    }
                }
            };

            Account_AccountInfo back = Back(jx);

            Assert.Equal(("FW", "Federal"), (back.FedWithCode, back.FedWithDesc));
            // FedWithEffDt is read from its own element, and FedWithEndDt from Ver_1.
            Assert.Equal((new DateTime(2020, 1, 1), new DateTime(2030, 1, 1)), (back.FedWithEffDt, back.FedWithEndDt));
            Assert.Equal(1.5m, back.FedWithQTD);
            Assert.Equal("SW", back.StateWithCode);
            Assert.Equal((42L, 0.25m), (back.StateWithAltAcctId, back.StateWithAltRate));
            Assert.Equal((1, 7), (back.StateWithMultiStateInd, back.StateWithControllingState));
            // The value 3 from the top-level StateWithQTD is the one read; the 99 nested in
            // StateWith is not.
            Assert.Equal(3m, back.StateWithQTD);
            // These four come from ExtensionInfo.Ver_1, and AggrKey lands in AggregateKey.
            Assert.Equal(("AK", "FR", "Y", "N"),
                (back.AggregateKey, back.FRestrCd, back.CreditBureauInquiryInd, back.CreditBureauDataReqInd));
            // The masked account, Iean and Version come from the beneficiary account base's Ver_1.
            Assert.Equal(("****1234", "IE1", "2"), (back.MaskedAcct, back.JxIean, back.Version));
        }

        [Fact]
        public void Missing_elements_give_their_defaults_and_a_warning_naming_account_and_source()
        {
            // FedWith is present but empty, StateWith and ExtensionInfo are absent, and
            // DepositAcctInfo has no beneficiary.
            var jx = new IDAccount_AccountInfo
            {
                CustomerProfitabilityInfo = new CustomerProfitabilityInfo_Type { FedWith = new FedWith_CType() },
                DepositAcctInfo = new DepositAcctInfo_Type()
            };

            Account_AccountInfo back = Back(jx);

            Assert.Null(back.FedWithCode);
            // A missing effective date becomes DateTime.MinValue.Date and a missing end date
            // DateTime.MaxValue.Date; missing numbers become 0 and missing strings null.
            Assert.Equal(DateTime.MinValue.Date, back.FedWithEffDt);
            Assert.Equal(DateTime.MaxValue.Date, back.FedWithEndDt);
            Assert.Equal(DateTime.MinValue.Date, back.StateWithEffDt);
            Assert.Equal((0m, 0, 0L), (back.FedWithYTD, back.StateWithControllingState, back.StateWithAltAcctId));
            Assert.Null(back.AggregateKey);
            Assert.Null(back.MaskedAcct);
            // The warning text holds " Account: 1001" and " Source: core", the two Items set by
            // Back.
            Assert.Contains(log.Lines, l => l.Level == LogLevel.Warning && l.Text.Contains(" Account: 1001") && l.Text.Contains(" Source: core"));
            // Missing elements log only warnings, never errors.
            Assert.DoesNotContain(log.Lines, l => l.Level != LogLevel.Warning);
        }

        [Fact]
        public void Items_are_needed_only_when_an_element_is_missing()
        {
            var complete = new DepositAcctInfo_Type
            {
                Benfcry = new DepAcctBenfcry_CType
                {
                    DepAcctBenfcryAcctBase = new DepAcctBenfcryAcctBase_CType { Ver_1 = new Ver_1_CType { MaskedAcct = "**9" } }
                }
            };

            // With every element present, the mapping runs with no Items at all.
            Assert.Equal("**9", mapper.Map<Account_AccountInfo>(complete).MaskedAcct);
            // With elements missing, mapping without Items, or with account but no sourceName,
            // throws an AutoMapperMappingException.
            Assert.ThrowsAny<AutoMapperMappingException>(() => mapper.Map<Account_AccountInfo>(new DepositAcctInfo_Type()));
            Assert.ThrowsAny<AutoMapperMappingException>(() =>
                mapper.Map<Account_AccountInfo>(new DepositAcctInfo_Type(), o => o.Items["account"] = "1001"));
        }
    }
}
