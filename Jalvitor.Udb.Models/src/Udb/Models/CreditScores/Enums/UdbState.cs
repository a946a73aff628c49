/*
 * Lists two-letter postal codes: the states, DC, territories such as PR, GU and VI, and the
 * military codes AA, AE and AP. They are numbered 1 to 62 in alphabetical order. Each Description
 * repeats the member name, so a Description lookup and ToString give the same text.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Models.CreditScores.Enums
{
  /// <summary>
  /// Related states.
  /// </summary>
  public enum UdbState : int
  {
    /// <summary>
    /// Numbering starts at one, so default(UdbState) is 0, names no code, and lets an unset value
    /// be told apart.
    /// </summary>
    [Description("AA")]
    AA = 1,
    [Description("AE")]
    AE = 2,
    [Description("AK")]
    AK = 3,
    [Description("AL")]
    AL = 4,
    [Description("AP")]
    AP = 5,
    [Description("AR")]
    AR = 6,
    [Description("AS")]
    AS = 7,
    [Description("AZ")]
    AZ = 8,
    [Description("CA")]
    CA = 9,
    [Description("CO")]
    CO = 10,
    [Description("CT")]
    CT = 11,
    [Description("DC")]
    DC = 12,
    [Description("DE")]
    DE = 13,
    [Description("FL")]
    FL = 14,
    [Description("FM")]
    FM = 15,
    [Description("GA")]
    GA = 16,
    [Description("GU")]
    GU = 17,
    [Description("HI")]
    HI = 18,
    [Description("IA")]
    IA = 19,
    [Description("ID")]
    ID = 20,
    [Description("IL")]
    IL = 21,
    [Description("IN")]
    IN = 22,
    [Description("KS")]
    KS = 23,
    [Description("KY")]
    KY = 24,
    [Description("LA")]
    LA = 25,
    [Description("MA")]
    MA = 26,
    [Description("MD")]
    MD = 27,
    [Description("ME")]
    ME = 28,
    [Description("MH")]
    MH = 29,
    [Description("MI")]
    MI = 30,
    [Description("MN")]
    MN = 31,
    [Description("MO")]
    MO = 32,
    [Description("MP")]
    MP = 33,
    [Description("MS")]
    MS = 34,
    [Description("MT")]
    MT = 35,
    [Description("NC")]
    NC = 36,
    [Description("ND")]
    ND = 37,
    [Description("NE")]
    NE = 38,
    [Description("NH")]
    NH = 39,
    [Description("NJ")]
    NJ = 40,
    [Description("NM")]
    NM = 41,
    [Description("NV")]
    NV = 42,
    /// <summary>
    /// Every value is explicit, so a new code needs its own unused number, such as 63; reusing a
    /// number would make two names share one value.
    /// </summary>
    [Description("NY")]
    NY = 43,
    [Description("OH")]
    OH = 44,
    [Description("OK")]
    OK = 45,
    [Description("OR")]
    OR = 46,
    [Description("PA")]
    PA = 47,
    [Description("PR")]
    PR = 48,
    [Description("PW")]
    PW = 49,
    [Description("RI")]
    RI = 50,
    [Description("SC")]
    SC = 51,
    [Description("SD")]
    SD = 52,
    [Description("TN")]
    TN = 53,
    [Description("TX")]
    TX = 54,
    [Description("UT")]
    UT = 55,
    [Description("VA")]
    VA = 56,
    [Description("VI")]
    VI = 57,
    [Description("VT")]
    VT = 58,
    [Description("WA")]
    WA = 59,
    [Description("WI")]
    WI = 60,
    [Description("WV")]
    WV = 61,
    [Description("WY")]
    WY = 62
  }
}
