namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants; 

public static class ApplicantSuffix
{
    public static readonly string[] Suffixes = new string[]
    {
        "SR", "JR", "I", "II", "III", "IV", "V", "VI", "VII", "VIII", "IX", "X"
    };
}
