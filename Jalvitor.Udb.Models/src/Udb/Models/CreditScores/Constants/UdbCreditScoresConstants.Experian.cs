/*
 * Holds bureau error codes as strings, plus a few error texts. Each Type constant holds a code
 * that mirrors its name, so TypeSBL39 holds "SBL39". Some codes exist in both a bare and an
 * SBL-prefixed form, and code that matches a response must list each form it accepts. The text
 * constants cover only a handful of codes and a duplicate-request case.
 */
namespace Jalvitor.Udb.Models.CreditScores.Constants
{
  public static partial class UdbCreditScoresConstants
  {
    /// <summary>
    /// Every member is a const, so its value is compiled into the assemblies that use it; changing
    /// a value needs those callers rebuilt.
    /// </summary>
    public static class ExperianErrors
    {
      /// <summary>
      /// These texts pair by name with TypeSBL10, TypeSBL39, TypeSBL40 and TypeSBL41 below; no
      /// other code here has a text.
      /// </summary>
      public const string SBL10ErrorText = "Technical problem encountered while processing the request. Please try again later.";
      public const string SBL39ErrorText = "Unable to identify a unique SSN match using the information provided.";
      public const string SBL40ErrorText = "The minimum combination of information to match the SSN has not been met.";
      public const string SBL41ErrorText = "Data validation failure occurred because SSN submitted does not meet the input criteria.";
      /// <summary>
      /// This text has no Type constant paired with it in this class.
      /// </summary>
      public const string IdenticalErrorText = "An identical request was received and is already being processed.";
      /// <summary>
      /// These codes are declared ahead of the numbered run. The run below skips SBL02, SBL15 and
      /// SBL39 to SBL41, so each code is declared once.
      /// </summary>
      public const string TypeSBL39 = "SBL39";
      public const string TypeSBL40 = "SBL40";
      public const string TypeSBL41 = "SBL41";
      public const string TypeSBL02 = "SBL02";
      public const string TypeTHL33 = "THL33";
      public const string TypeTHL02 = "THL02";
      public const string TypeSBL15 = "SBL15";
      /// <summary>
      /// StatusFail holds a status word, not an error code.
      /// </summary>
      public const string StatusFail = "Fail";

      /// <summary>
      /// In this run the constant name always repeats its value with a Type prefix; for example
      /// TypeSBL20 holds "SBL20".
      /// </summary>
      public const string TypeSBL01 = "SBL01";
      public const string TypeSBL03 = "SBL03";
      public const string TypeSBL04 = "SBL04";
      public const string TypeSBL05 = "SBL05";
      public const string TypeSBL06 = "SBL06";
      public const string TypeSBL07 = "SBL07";
      public const string TypeSBL08 = "SBL08";
      public const string TypeSBL09 = "SBL09";
      public const string TypeSBL10 = "SBL10";
      public const string TypeSBL11 = "SBL11";
      public const string TypeSBL12 = "SBL12";
      public const string TypeSBL13 = "SBL13";
      public const string TypeSBL14 = "SBL14";
      public const string TypeSBL16 = "SBL16";
      public const string TypeSBL18 = "SBL18";
      public const string TypeSBL19 = "SBL19";
      public const string TypeSBL20 = "SBL20";
      public const string TypeSBL21 = "SBL21";
      public const string TypeSBL22 = "SBL22";
      public const string TypeSBL23 = "SBL23";
      public const string TypeSBL24 = "SBL24";
      public const string TypeSBL25 = "SBL25";
      public const string TypeSBL26 = "SBL26";
      public const string TypeSBL27 = "SBL27";
      public const string TypeSBL28 = "SBL28";
      public const string TypeSBL29 = "SBL29";
      public const string TypeSBL30 = "SBL30";
      public const string TypeSBL31 = "SBL31";
      public const string TypeSBL32 = "SBL32";
      public const string TypeSBL33 = "SBL33";
      public const string TypeSBL34 = "SBL34";
      public const string TypeSBL36 = "SBL36";
      public const string TypeSBL42 = "SBL42";
      public const string TypeSBL43 = "SBL43";
      /// <summary>
      /// These are bare numeric codes. As strings, "43" differs from "SBL43" and "45" from "SBL45",
      /// so accepting either form needs both constants.
      /// </summary>
      public const string Type43 = "43";
      public const string Type44 = "44";
      public const string Type45 = "45";
      public const string TypeSBL45 = "SBL45";
      public const string TypeSBL46 = "SBL46";
      public const string TypeSBL47 = "SBL47";
      public const string TypeSBL48 = "SBL48";
      public const string TypeSBL49 = "SBL49";

      public const string TypeSBL60 = "SBL60";
      public const string TypeSBL61 = "SBL61";
      public const string TypeSBL62 = "SBL62";
      public const string TypeSBL63 = "SBL63";
      public const string TypeSBL64 = "SBL64";
      public const string TypeSBL65 = "SBL65";

      /// <summary>
      /// Type183 has no SBL-prefixed counterpart in this class.
      /// </summary>
      public const string Type183 = "183";

      public const string TypeSBL337 = "SBL337";
      public const string TypeSBL338 = "SBL338";
      public const string TypeSBL339 = "SBL339";
      public const string TypeSBL340 = "SBL340";
      public const string TypeSBL341 = "SBL341";
      public const string TypeSBL342 = "SBL342";
      public const string TypeSBL343 = "SBL343";
      public const string TypeSBL344 = "SBL344";
      public const string TypeSBL345 = "SBL345";
      public const string TypeSBL346 = "SBL346";
      public const string TypeSBL347 = "SBL347";
      public const string TypeSBL348 = "SBL348";
      /// <summary>
      /// As with 45, "350" and "355" each have an SBL-prefixed twin, and a string comparison treats
      /// the two forms as distinct values.
      /// </summary>
      public const string Type350 = "350";
      public const string TypeSBL350 = "SBL350";
      public const string TypeSBL351 = "SBL351";
      public const string TypeSBL352 = "SBL352";
      public const string TypeSBL353 = "SBL353";
      public const string TypeSBL354 = "SBL354";
      public const string Type355 = "355";
      public const string TypeSBL355 = "SBL355";
      public const string TypeSBL356 = "SBL356";
      public const string TypeSBL357 = "SBL357";
      public const string TypeSBL358 = "SBL358";
      public const string TypeSBL359 = "SBL359";
      public const string TypeSBL360 = "SBL360";
      public const string TypeSBL361 = "SBL361";
      /// <summary>
      /// The bare codes 391, 446, 505, 577, 593 and 699 have no SBL-prefixed constant here.
      /// </summary>
      public const string Type391 = "391";
      public const string Type446 = "446";
      public const string Type505 = "505";
      public const string Type577 = "577";
      public const string TypeSBL583 = "SBL583";
      public const string Type593 = "593";
      public const string Type699 = "699";

      /// <summary>
      /// TypeNA holds the literal text "N/A" and is not a bureau code of either form.
      /// </summary>
      public const string TypeNA = "N/A";
    }
  }
}
