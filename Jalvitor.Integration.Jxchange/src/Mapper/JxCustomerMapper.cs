using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Integration.Core.Model;
using Jalvitor.Integration.Jxchange.JxCustomer;
using AutoMapper;
using Microsoft.Extensions.Logging;
using EXB = Jalvitor.Integration.Core.Model;
using Jalvitor.Extensions;
using Jalvitor.Integration.Jxchange.Functions;
using DT = Jalvitor.Integration.Core.Helpers.DataTypeUtils;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Integration.Jxchange.Mapper
{
    public partial class JxCustomerMapper
    {
        /// <summary>
        /// Holds no state, so one instance can configure any number of mapper configurations.
        /// </summary>
        public JxCustomerMapper()
        {
        }

        /// <summary>
        /// AutoMapper Setups - Exbo To DNA and DNA to Exbo
        /// </summary>
        /// <param name="cfg">AutoMapper Configurations</param> 
        /// <param name="log">Logger</param> 
        public void Configure(IMapperConfigurationExpression cfg, ILogger log)
        {
            // Any exception thrown while the maps are being built is caught below and logged.
            // Configuration then stops at that point, and maps that come later are not registered.
            try
            {
                #region EXBO Accounts to JX

                /// <summary>
                /// Map Exbo Account to CustomerProfitabilityInfo Field of DepositAcctInfo_type
                /// </summary>
                cfg.CreateMap<Account_AccountInfo, CustomerProfitabilityInfo_Type>()
                    .ForMember(dest => dest.FedWith, mapFrom =>
                    {
                        // Builds an empty FedWith structure with every child already in place
                        // (the Ver_1 ones too). Readers of the result can then walk FedWith.X and
                        // FedWith.Ver_1.X without meeting a null child. No field of the source
                        // account is copied into it.
                        mapFrom.MapFrom(exbo => new FedWith_CType
                        {
                            FedWithCode = new FedWithCode_Type(),
                            FedWithDesc = new FedWithDesc_Type(),
                            FedWithEffDt = new FedWithEffDt_Type(),
                            Ver_1 = new Ver_1_CType
                            {
                                FedWithAdptrId = new FedWithAdptrId_Type(),
                                FedWithEndDt = new FedWithEndDt_Type()
                            }
                        });
                    })
                    .ForMember(dest => dest.FedWithQTD, mapFrom =>
                    {
                        // Emits an empty element whose Value is the decimal default of 0. No
                        // source amount is carried over.
                        mapFrom.MapFrom(exbo => new FedWithQTD_Type { });
                    })
                    .ForMember(dest => dest.FedWithYTD, mapFrom =>
                    {
                        // Like FedWithQTD, this creates an element with Value 0, whatever the
                        // account holds.
                        mapFrom.MapFrom(exbo => new FedWithYTD_Type { });
                    })
                    .ForMember(dest => dest.FedWithLastYR, mapFrom =>
                    {
                        // Like FedWithQTD, this creates an element with Value 0, whatever the
                        // account holds.
                        mapFrom.MapFrom(exbo => new FedWithLastYR_Type { });
                    })
                    .ForMember(dest => dest.StateWith, mapFrom =>
                    {
                        // Builds a state-withholding block with every child already created (the
                        // Ver_2 ones too), so later code that reads StateWith.X or StateWith.Ver_2.X
                        // finds an object and not null. No account values are copied in.
                        mapFrom.MapFrom(exbo => new StateWith_CType
                        {
                            StateWithCode = new StateWithCode_Type(),
                            StateWithDesc = new StateWithDesc_Type(),
                            StateWithEffDt = new StateWithEffDt_Type(),
                            StateWithAltRate = new StateWithAltRate_Type(),
                            StateWithAltAcctId = new StateWithAltAcctId_Type(),
                            StateWithAltAcctType = new StateWithAltAcctType_Type(),
                            StateWithQTD = new StateWithQTD_Type(),
                            StateWithYTD = new StateWithYTD_Type(),
                            StateWithLastYR = new StateWithLastYR_Type(),
                            StateWithStateCode = new StateWithStateCode_Type(),
                            StateWithStateDesc = new StateWithStateDesc_Type(),
                            StateWithCycleAmt = new StateWithCycleAmt_Type(),
                            Ver_2 = new Ver_2_CType
                            {
                                StateWithMultiStateInd = new StateWithMultiStateInd_Type(),
                                StateWithControllingState = new StateWithControllingState_Type()
                            }
                        });
                    })
                    .ForMember(dest => dest.StateWithQTD, mapFrom =>
                    {
                        // The top-level StateWithQTD is a separate instance from the one nested
                        // under StateWith. Both start empty.
                        mapFrom.MapFrom(exbo => new StateWithQTD_Type { });
                    })
                    .ForMember(dest => dest.StateWithYTD, mapFrom =>
                    {
                        // Kept apart from the nested StateWith.StateWithYTD. Its Value is 0.
                        mapFrom.MapFrom(exbo => new StateWithYTD_Type { });
                    })
                    .ForMember(dest => dest.StateWithLastYR, mapFrom =>
                    {
                        // Kept apart from the nested StateWith.StateWithLastYR. Its Value is
                        // 0.
                        mapFrom.MapFrom(exbo => new StateWithLastYR_Type { });
                    });

                /// <summary>
                /// Map Exbo Account to DepositAcctInfo Field of DepositAcctInfo_type
                /// Created this map as a private subset of above JX Mapper - so it can only be used with ReverseMap()  
                /// </summary>
                var depositAcctInfoExboMapping = cfg.CreateMap<Account_AccountInfo, DepositAcctInfo_Type>()
                   .ForMember(dest => dest.DemandCd, mapFrom =>
                   {
                       // Deposit fields are wrapped as Type → Ver_1 → value where the schema keeps
                       // the value inside a versioned child; the simple types (CurBal, NextDueAmt,
                       // TDCMatAmt, TDCHeldAmt) hold it in their own Value.
                       mapFrom.MapFrom(
                           exbo => new DemandCd_Type
                           {
                               Ver_1 = new Ver_1_CType { BaseDemandCd = exbo.AccountTypeCode }
                           });
                   })
                   .ForMember(dest => dest.AcctDtlStat, mapFrom =>
                   {
                       // The restrict status code goes out as the deposit account's detail status
                       // code.
                       mapFrom.MapFrom(
                           exbo => new AcctDtlStat_Type
                           {
                               Ver_1 = new Ver_1_CType { DepAcctDtlStatCd = exbo.RestrictStatusCode }
                           });
                   })
                   .ForMember(dest => dest.AvailBal, mapFrom =>
                   {
                       // The balance is copied as it stands, with no rounding or sign change.
                       mapFrom.MapFrom(
                           exbo => new AvailBal_Type
                           {
                               Ver_1 = new Ver_1_CType { Amt = exbo.AvailableBalance }
                           });
                   })
                   .ForMember(dest => dest.CurBal, mapFrom =>
                   {
                       // The current balance is copied unchanged into the Value of CurBal.
                       mapFrom.MapFrom(
                           exbo => new CurBal_Type
                           {
                               Value = exbo.CurrentBalance
                           });
                   })
                   .ForMember(dest => dest.TotDepCountTDC, mapFrom =>
                   {
                       // The deposit count becomes Ver_1.Cnt. For this field the wrapper holds a
                       // count rather than an amount.
                       mapFrom.MapFrom(
                           exbo => new TotDepCountTDC_Type
                           {
                               Ver_1 = new Ver_1_CType { Cnt = exbo.TotalDepositCountTDC }
                           });
                   })
                   .ForMember(dest => dest.LstMntnDt, mapFrom =>
                   {
                       // Dates are copied as they are. No time-zone or date-only conversion is
                       // made here.
                       mapFrom.MapFrom(
                           exbo => new LstMntnDt_Type
                           {
                               Ver_1 = new Ver_1_CType { Dt = exbo.LastMaintenanceDate }
                           });
                   })
                   .ForMember(dest => dest.LstDepTDCDt, mapFrom =>
                   {
                       // The last deposit date is copied unchanged into Ver_1.Dt.
                       mapFrom.MapFrom(
                           exbo => new LstDepTDCDt_Type
                           {
                               Ver_1 = new Ver_1_CType { Dt = exbo.LastDepositDateTDC }
                           });
                   })
                   .ForMember(dest => dest.LstDepTDCAmt, mapFrom =>
                   {
                       // The last deposit amount is copied unchanged into Ver_1.Amt.
                       mapFrom.MapFrom(
                           exbo => new LstDepTDCAmt_Type
                           {
                               Ver_1 = new Ver_1_CType { Amt = exbo.LastDepositAmtTDC }
                           });
                   })
                   .ForMember(dest => dest.TDCMatDt, mapFrom =>
                   {
                       // The maturity date is copied unchanged into Ver_1.Dt.
                       mapFrom.MapFrom(
                           exbo => new TDCMatDt_Type
                           {
                               Ver_1 = new Ver_1_CType { Dt = exbo.TDCMatDate }
                           });
                   })
                   .ForMember(dest => dest.NextDueAmt, mapFrom =>
                   {
                       // The next due amount is copied unchanged into Value.
                       mapFrom.MapFrom(
                           exbo => new NextDueAmt_Type
                           {
                               Value = exbo.NextDueAmt
                           });
                   })
                   .ForMember(dest => dest.TDCMatAmt, mapFrom =>
                   {
                       // The maturity amount is copied unchanged into Value.
                       mapFrom.MapFrom(
                           exbo => new TDCMatAmt_Type
                           {
                               Value = exbo.TDCMatAmt
                           });
                   })
                   .ForMember(dest => dest.TDCHeldAmt, mapFrom =>
                   {
                       // The held amount is copied unchanged into Value.
                       mapFrom.MapFrom(
                           exbo => new TDCHeldAmt_Type
                           {
                               Value = exbo.TDCHeldAmt
                           });
                   })
                   .ForMember(dest => dest.AcctPendInstsInd, mapFrom =>
                   {
                       // The schema indicator is numeric. Only a value equal to true gives 1.
                       // False, and null when the source is nullable, both give 0.
                       mapFrom.MapFrom(
                           exbo => new AcctPendInstsInd_Type
                           {
                               Ver_1 = new Ver_1_CType
                               {
                                   Ind = exbo.AccountPendInstructionsInd == true ? 1 : 0
                               }
                           });
                   })
                   .ForMember(dest => dest.DepAcctBenfcryAcctInd, mapFrom =>
                   {
                       // As with the pending-instructions flag, anything other than true is sent
                       // as 0.
                       mapFrom.MapFrom(
                           exbo => new DepAcctBenfcryAcctInd_Type
                           {
                               Ver_1 = new Ver_1_CType
                               {
                                   Ind = exbo.DepAcctBenfcryAcctInd == true ? 1 : 0
                               }
                           });
                   })
                   .ForMember(dest => dest.DepAcctInconclsvInd, mapFrom =>
                   {
                       // Anything other than true, including null, becomes 0.
                       mapFrom.MapFrom(
                           exbo => new DepAcctInconclsvInd_Type
                           {
                               Ver_1 = new Ver_1_CType { Ind = exbo.DepAcctInconclsvInd == true ? 1 : 0 }
                           });
                   });

                /// <summary>
                /// Map Exbo Account to Core JX Mapping - includes The Depodit Account Info Exbo Mapping Above 
                /// </summary>
                cfg.CreateMap<Account_AccountInfo, IDAccount_AccountInfo>()
                    .ForMember(dest => dest.CustomerProfitabilityInfo, mapFrom =>
                    {
                        // Passes the whole account on, so the Account_AccountInfo →
                        // CustomerProfitabilityInfo_Type map above fills this child.
                        mapFrom.MapFrom(exbo => exbo);
                    })
                    .ForMember(dest => dest.DepositAcctInfo, mapFrom =>
                    {
                        // Passes the whole account on, so the Account_AccountInfo →
                        // DepositAcctInfo_Type map fills this child.
                        mapFrom.MapFrom(exbo => exbo);
                    });
                #endregion EXBO Accounts to JX

                #region JX Accounts to Exbo
                // One map a type pair: each statement below adds its members to it (a second
                // CreateMap of the same pair would replace the first, and a ReverseMap would
                // replace the Exbo-to-JX maps above).
                var profitabilityExboMapping = cfg.CreateMap<CustomerProfitabilityInfo_Type, Account_AccountInfo>();
                var depositExboMapping = cfg.CreateMap<DepositAcctInfo_Type, Account_AccountInfo>()
                    // Both indicators go out as 1 or 0 (false and null alike), so neither is read back.
                    .ForMember(dest => dest.DepAcctBenfcryAcctInd, mapFrom => mapFrom.Ignore())
                    .ForMember(dest => dest.DepAcctInconclsvInd, mapFrom => mapFrom.Ignore());
                /// <summary>
                /// Map Profitability Info to FedWith Fields 
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.FedWithCode, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // Any break in the FedWith.FedWithCode chain throws here, for
                            // example a null FedWith. The catch turns that into a logged warning
                            // and a null code, so one missing element does not stop the mapping of
                            // the whole account.
                            try
                            {
                                // This works only when FedWith and FedWithCode are both present.
                                return src.FedWith.FedWithCode.Value;
                            }
                            catch (Exception ex)
                            {
                                // Reads "account" and "sourceName" from the Items of the Map call,
                                // which nested maps share. The caller has to put both keys into
                                // Items. Otherwise the lookup in the catch block throws again.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing code is returned as null and not as an empty string.
                                return null;
                            }
                        })
                    ).ForMember(dest => dest.FedWithDesc, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // Same null-chain guard as FedWithCode. A missing description is
                            // logged and becomes null.
                            try
                            {
                                // This needs FedWith.FedWithDesc to be present.
                                return src.FedWith.FedWithDesc.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing description becomes null.
                                return null;
                            }
                        })
                    ).ForMember(dest => dest.FedWithEffDt, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // A date chain that is broken ends up as DateTime.MinValue.Date, which
                            // acts as "no effective date".
                            try
                            {
                                // A present element always yields its date.
                                return src.FedWith.FedWithEffDt.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing date gets the minimum-date sentinel.
                                return DateTime.MinValue.Date;
                            }
                        })
                    ).ForMember(dest => dest.FedWithEndDt, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // The end date falls back to the maximum date rather than the minimum,
                            // so a missing end reads as open-ended.
                            try
                            {
                                // FedWith, Ver_1 and FedWithEndDt must all be present.
                                return src.FedWith.Ver_1.FedWithEndDt.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing end date gets DateTime.MaxValue.Date, 9999-12-31.
                                return DateTime.MaxValue.Date;
                            }
                        })
                    );

                /// <summary>
                /// Map Profitability Info to FedWithQTD Fields 
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.FedWithQTD, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // The top-level FedWithQTD is read here, not anything nested under
                            // FedWith. A null element lands in the catch block.
                            try
                            {
                                // Value is a non-nullable decimal, so an element that is present
                                // but empty gives 0.
                                return src.FedWithQTD.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing element gets DT.DefaultDecimal.
                                return DT.DefaultDecimal;
                            }
                        })
                    );
                /// <summary>
                /// Map Profitability Info to FedWithYTD Fields 
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.FedWithYTD, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // The top-level FedWithYTD is read. A null element is handled in the
                            // catch block.
                            try
                            {
                                // An element that is present always yields a decimal, 0 when it is
                                // empty.
                                return src.FedWithYTD.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing element gets DT.DefaultDecimal.
                                return DT.DefaultDecimal;
                            }
                        })
                    );

                /// <summary>
                /// Map Profitability Info to FedWithLastYR Fields 
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.FedWithLastYR, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // The top-level FedWithLastYR is read. A null element is handled in
                            // the catch block.
                            try
                            {
                                // An element that is present always yields a decimal.
                                return src.FedWithLastYR.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing element gets DT.DefaultDecimal.
                                return DT.DefaultDecimal;
                            }
                        })
                    );

                /// <summary>
                /// Map Profitability Info to StateWithCode Fields 
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.StateWithCode, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // State values are read from StateWith. A missing StateWith is handled
                            // in the catch block.
                            try
                            {
                                // StateWith and StateWithCode must both be present.
                                return src.StateWith.StateWithCode.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing state code becomes null.
                                return null;
                            }
                        })
                    );

                /// <summary>
                /// Map Profitability Info to StateWithDesc Fields 
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.StateWithDesc, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // Reads from StateWith. A missing one is handled in the catch block.
                            try
                            {
                                // StateWith and StateWithDesc must both be present.
                                return src.StateWith.StateWithDesc.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing description becomes null.
                                return null;
                            }
                        })
                    );

                /// <summary>
                /// Map Profitability Info to StateWithMultiStateInd Fields 
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.StateWithMultiStateInd, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // The indicator is read from Ver_2. Its value falls back to an integer
                            // default.
                            try
                            {
                                // StateWith, Ver_2 and StateWithMultiStateInd must all be present.
                                return src.StateWith.Ver_2.StateWithMultiStateInd.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing indicator gets DT.DefaultInt.
                                return DT.DefaultInt;
                            }
                        })
                    );

                /// <summary>
                /// Map Profitability Info to StateWithControllingState Fields 
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.StateWithControllingState, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // This guard logs inline rather than through LogWarning. The message
                            // layout is the same: message, then account, then source.
                            try
                            {
                                // StateWith, Ver_2 and StateWithControllingState must all be
                                // present.
                                return src.StateWith.Ver_2.StateWithControllingState.Value;
                            }
                            catch (Exception ex)
                            {
                                // The context lookups run inside the catch block. If the Items
                                // keys are missing, the exception escapes from here.
                                log.LogWarning($"{ex.Message}" +
                                ($" Account: {resContext.Items["account"]?.ToString()} " ?? "") +
                                ($" Source: {resContext.Items["sourceName"]?.ToString()} " ?? ""));
                                // A missing controlling state gets DT.DefaultInt.
                                return DT.DefaultInt;
                            }
                        })
                    );

                /// <summary>
                /// Map Profitability Info to StateWithEffDt Fields 
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.StateWithEffDt, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // Uses the same minimum-date sentinel as FedWithEffDt.
                            try
                            {
                                // StateWith and StateWithEffDt must both be present.
                                return src.StateWith.StateWithEffDt.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A broken chain gets the minimum date.
                                return DateTime.MinValue.Date;
                            }
                        })
                    );

                /// <summary>
                /// Map Profitability Info to StateWithAltRate Field 
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.StateWithAltRate, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // The rate is kept as a decimal without scaling. A missing chain gives
                            // DT.DefaultDecimal.
                            try
                            {
                                // StateWith and StateWithAltRate must both be present.
                                return src.StateWith.StateWithAltRate.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing rate gets DT.DefaultDecimal.
                                return DT.DefaultDecimal;
                            }
                        })
                    );

                /// <summary>
                /// Map Profitability Info to StateWithAltAcctId Fields 
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.StateWithAltAcctId, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // A broken chain collapses to DT.DefaultLong.
                            try
                            {
                                // StateWith and StateWithAltAcctId must both be present.
                                return src.StateWith.StateWithAltAcctId.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A broken chain gets DT.DefaultLong.
                                return DT.DefaultLong;
                            }
                        })
                    );

                /// <summary>
                /// Map Profitability Info to StateWithAltAcctType Fields 
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.StateWithAltAcctType, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // StateWith and StateWithAltAcctType must both be present.
                            try
                            {
                                // The account type is returned as a string.
                                return src.StateWith.StateWithAltAcctType.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing account type becomes null.
                                return null;
                            }
                        })
                    );

                /// <summary>
                /// Map Profitability Info to StateWithQTD Field
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.StateWithQTD, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // The top-level StateWithQTD is read, not the copy under
                            // StateWith.
                            try
                            {
                                // An element that is present always yields a decimal.
                                return src.StateWithQTD.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing element gets DT.DefaultDecimal.
                                return DT.DefaultDecimal;
                            }
                        })
                    );

                /// <summary>
                /// Map Profitability Info to StateWithYTD Field
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.StateWithYTD, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // The top-level StateWithYTD is read, not the nested copy.
                            try
                            {
                                // An element that is present always yields a decimal.
                                return src.StateWithYTD.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing element gets DT.DefaultDecimal.
                                return DT.DefaultDecimal;
                            }
                        })
                    );

                /// <summary>
                /// Map Profitability Info to StateWithLastYR Field 
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.StateWithLastYR, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // The top-level StateWithLastYR is read, not the nested copy.
                            try
                            {
                                // An element that is present always yields a decimal.
                                return src.StateWithLastYR.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing element gets DT.DefaultDecimal.
                                return DT.DefaultDecimal;
                            }
                        })
                    );

                /// <summary>
                /// Map Profitability Info to Extension Fields 
                /// </summary>
                profitabilityExboMapping
                    .ForMember(dest => dest.AggregateKey, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // The extension fields live under ExtensionInfo.Ver_1. A missing
                            // ExtensionInfo is logged once for each of the four members.
                            try
                            {
                                // ExtensionInfo, Ver_1 and AggrKey must all be present.
                                return src.ExtensionInfo.Ver_1.AggrKey.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing aggregate key becomes null.
                                return null;
                            }
                        })
                    ).ForMember(dest => dest.FRestrCd, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // ExtensionInfo, Ver_1 and FRestrCd must all be present.
                            try
                            {
                                // The value is returned as it is read.
                                return src.ExtensionInfo.Ver_1.FRestrCd.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing value becomes null.
                                return null;
                            }
                        })
                    ).ForMember(dest => dest.CreditBureauInquiryInd, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // ExtensionInfo, Ver_1 and CreditBureauInquiryInd must all be present.
                            try
                            {
                                // The value is returned as it is read.
                                return src.ExtensionInfo.Ver_1.CreditBureauInquiryInd.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing indicator becomes null.
                                return null;
                            }
                        })
                    ).ForMember(dest => dest.CreditBureauDataReqInd, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // ExtensionInfo, Ver_1 and CreditBureauDataReqInd must all be present.
                            try
                            {
                                // The value is returned as it is read.
                                return src.ExtensionInfo.Ver_1.CreditBureauDataReqInd.Value;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // A missing indicator becomes null.
                                return null;
                            }
                        })
                    );

                /// <summary>
                /// Map Deposit Info to Benificiaries MaskedAcct
                /// </summary>
                depositExboMapping
                    .ForMember(dest => dest.MaskedAcct, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // Beneficiary data comes from DepositAcctInfo, not from the
                            // profitability block. An account with no beneficiary lands in the
                            // catch block.
                            try
                            {
                                // Benfcry, DepAcctBenfcryAcctBase and Ver_1 must all be present.
                                return src.Benfcry.DepAcctBenfcryAcctBase.Ver_1.MaskedAcct;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // No beneficiary means a null masked account.
                                return null;
                            }
                        })
                    );

                /// <summary>
                /// Map Deposit Info to Benificiaries JxIean
                /// </summary>
                depositExboMapping
                    .ForMember(dest => dest.JxIean, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // Uses the same beneficiary chain as MaskedAcct.
                            try
                            {
                                // The Iean value from the schema is copied into JxIean.
                                return src.Benfcry.DepAcctBenfcryAcctBase.Ver_1.Iean;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                     resContext.Items["account"]?.ToString(),
                                     resContext.Items["sourceName"]?.ToString(), ex);
                                // No beneficiary means a null value.
                                return null;
                            }
                        })
                    );

                /// <summary>
                /// Map Deposit Info to Benificiaries Link Version
                /// </summary>
                depositExboMapping
                    .ForMember(dest => dest.Version, mapFrom =>
                        mapFrom.MapFrom((src, dest, _, resContext) =>
                        {
                            // Uses the same beneficiary chain as MaskedAcct.
                            try
                            {
                                // The beneficiary link's Version is copied as it is.
                                return src.Benfcry.DepAcctBenfcryAcctBase.Ver_1.Version;
                            }
                            catch (Exception ex)
                            {
                                // Uses the same Items lookup for the account and
                                // source names.
                                LogWarning(ref log,
                                    resContext.Items["account"]?.ToString(),
                                    resContext.Items["sourceName"]?.ToString(), ex);
                                // No beneficiary means a null Version.
                                return null;
                            }
                        })
                    );

                /// <summary>
                /// Map Account Profitability From DepositAcctInfo_type Fields
                /// </summary>
                cfg.CreateMap<IDAccount_AccountInfo, Account_AccountInfo>()
                       .IncludeMembers(src => src.CustomerProfitabilityInfo, src => src.DepositAcctInfo);

                #endregion JX Accounts to Exbo

                /// <summary>
                /// MapperHelpers Methods Available as AutoMapper Converters 
                /// </summary>
                MapperHelpers.Configure(cfg);
            }
            catch (Exception ex)
            {
                // Errors are only logged. Configure returns normally even when a map failed to
                // register.
                log.LogError(ex, "MapperConfig error");
            }
        }

        /// <summary>
        /// Builds one warning line: the exception message, then " Account: x", then " Source: y".
        /// Null account or source values show as blank text. The logger passed in is used as it is.
        /// </summary>
        private static void LogWarning(ref ILogger logger, string account, string source, Exception ex)
        {
            // Each part is an interpolated string, so the line always contains the "Account:" and
            // "Source:" labels.
            logger.LogWarning($"{ex.Message}" +
                                ($" Account: {account}" ?? "") +
                                ($" Source: {source}" ?? ""));
        }
    }
}
