using Jalvitor.Udb.Models.Documents.Enums;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Jalvitor.Udb.Models.Documents
{
  ///if new enums are added please also add the mapping in GetDocumentList from api
  public enum DocumentSubType
  {
    /// <summary>
    /// EnumMember gives the one-letter wire value, e.g. Notice serializes as "l" under a string
    /// enum converter.
    /// </summary>
    [Description("Trade Confirmation")]
    [EnumMember(Value = "c")]
    TradeConfirmation,

    [Description("Notice")]
    [EnumMember(Value = "l")]
    Notice,

    [Description("Statement")]
    [EnumMember(Value = "s")]
    Statement,

    // The kinds the statements screen asks for.
    Statements,

    TaxDocuments
  }
}
