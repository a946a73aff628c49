/*
 * String helpers for masking names and account numbers, base-64 and JSON conversion, lenient
 * parsing, plain text from HTML, and a card number check. Many methods turn null or blank input
 * into empty text rather than throwing. StripHTML walks the parsed tree through
 * RecursiveStripHTML, which appends to one shared StripHtmlContext and tracks nesting depth to
 * leave out style and script content. Both base-64 helpers use UTF-16 (Encoding.Unicode), so they
 * round-trip with each other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions; 

public static class StringExtensions
{
    /// <summary>
    /// Only the first character is replaced, so "user" becomes "*ser". The pattern has no Multiline
    /// option, so ^ matches only at the very start.
    /// </summary>
    public static string MaskUsername(string? username)
    {
        if (string.IsNullOrWhiteSpace(username))
            return string.Empty;

        return Regex.Replace(username, "^.", match => new string('*', match.Length));
    }

    /// <summary>
    /// Today shows month and day only. Dates in September to December also get a two-digit year,
    /// and all other dates show month and day. The check against Today is exact, so a date carrying
    /// a time of day never takes the first branch.
    /// </summary>
    public static string ToNoTime(this DateTime date)
    {
        if (date == DateTime.Today)
            return date.ToString("M/dd", CultureInfo.InvariantCulture);

        if (date.Month > 8)
            return date.ToString("M/dd/yy", CultureInfo.InvariantCulture);

        return date.ToString("M/dd", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Letters inside the range are masked; the rest of the string is left as it is. An end index
    /// past the string throws.
    /// </summary>
    public static string MaskNameWithoutSuffix(this string? value, int[]? range)
    {
        if (string.IsNullOrWhiteSpace(value))
            return string.Empty;

        // A range that is not exactly two numbers returns empty text, not the input.
        if (range is not { Length: 2 })
            return string.Empty;

        var masked = value;

        var (start, end) = (range[0], range[1]);

        var chars = value.ToCharArray();

        // Both ends are inclusive, so range [0, 2] on "abc def" gives "••• def". Whitespace and
        // digits are kept, and any other character in the range, punctuation included, becomes a
        // bullet.
        for (var i = start; i <= end; i++)
        {
            if (char.IsWhiteSpace(chars[i])) continue;
            if (char.IsDigit(chars[i])) continue;

            chars[i] = '•';
        }

        masked = new string(chars);

        return masked;
    }

    public static string MaskNameAndAddSuffix(this string? value, int[]? range, string suffix = "")
    {
        if (string.IsNullOrWhiteSpace(value))
            return string.Empty;

        if (range is not { Length: 2 })
            return string.Empty;

        // This check runs before the masking loop, and the loop stops at the end of the string.
        if (range[1] > value.Length)
            return value;

        var masked = value;

        var (start, end) = (range[0], range[1]);

        var chars = value.ToCharArray();

        // The masking rule matches MaskNameWithoutSuffix: whitespace and digits are kept, and any
        // other character becomes a bullet.
        for (var i = start; i <= end && i < chars.Length; i++)
        {
            if (char.IsWhiteSpace(chars[i])) continue;
            if (char.IsDigit(chars[i])) continue;

            chars[i] = '•';
        }

        masked = new string(chars);

        // The padded suffix is inserted at the end index itself. Range [0, 3] on "abc def" with
        // suffix "JR" gives "••• JR def". An end equal to the length appends the suffix, and an
        // empty suffix adds nothing.
        return masked.Insert(range[1], suffix.AddLeftPadding());
    }

    /// <summary>
    /// Keeps the last four characters and pads the rest with bullets to the original length. Input
    /// shorter than four characters is returned as it is.
    /// </summary>
    public static string AccountMask(this string? value)
        => string.IsNullOrEmpty(value) ? string.Empty : value[^Math.Min(4, value.Length)..].PadLeft(value.Length, '•');

    /// <summary>
    /// Gives the same text as the string AccountMask: "123456789" becomes "•••••6789".
    /// </summary>
    public static string PlaidAccountMask(this string? value)
        => string.IsNullOrEmpty(value) ? string.Empty : value[^Math.Min(4, value.Length)..].PadLeft(value.Length, '•');

    /// <summary>
    /// Unlike the other masks, null throws ArgumentNullException. The result length does not follow
    /// the input: "123456789" gives the seven-character prefix followed by "6789".
    /// </summary>
    public static string RightSideAccountMask(this string? value)
    {
        _ = value ?? throw new System.ArgumentNullException(nameof(value));

        // Always prints a fixed prefix, whatever the length. Fewer than four characters are kept whole.
        string mask = "***••••";

        return $"{mask}{value[^Math.Min(4, value.Length)..]}";
    }

    /// <summary>
    /// These overloads mask the number's digit text, so an account number with leading zeros has
    /// already lost them.
    /// </summary>
    public static string AccountMask(this long value) => value.ToString().AccountMask();

    public static string PlaidAccountMask(this long value) => value.ToString().PlaidAccountMask();

    public static string RightSideAccountMask(this long value) => value.ToString().RightSideAccountMask();

    /// <summary>
    /// Returns the placeholder names found in the string. For "a {x} b {y}" the result
    /// is "x" and "y".
    /// </summary>
    public static string[] GetMessageParameters(this string? value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return Array.Empty<string>();

        // The lazy pattern stops at the first closing brace, so "{a}{b}" gives two names. Trim
        // removes every brace at either end, so "{a{b}}" gives "a{b" and "{}" gives an empty name.
        // Repeated names appear once for each occurrence.
        var matches = Regex.Matches(value, @"{(.*?)}");

        return (from Match match in matches
            where match.Success
            select match.Value.Trim('{', '}')
            into name
            select name).ToArray();
    }

    public static string ToBase64String(this string? value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return string.Empty;

        // The bytes are UTF-16 little-endian, so "A" encodes as "QQA=" rather than the UTF-8
        // "QQ==".
        var plainTextBytes = Encoding.Unicode.GetBytes(value);
        return Convert.ToBase64String(plainTextBytes);
    }

    /// <summary>
    /// The object the text holds as base-64 encoded JSON (FromBase64String's encoding), read as a
    /// navigation query hands it (escaped).
    /// </summary>
    public static T FromBase64Json<T>(this string value) => JsonConvert.DeserializeObject<T>(Uri.UnescapeDataString(value).FromBase64String());

    public static string FromBase64String(this string? value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return string.Empty;

        // Text that is not valid base-64 throws FormatException. The bytes are read back as
        // UTF-16, the encoding ToBase64String writes.
        var base64EncodedBytes = Convert.FromBase64String(value);
        return Encoding.Unicode.GetString(base64EncodedBytes);
    }

    /// <summary>
    /// Returns empty when text or search is blank or replace is null. An empty replace removes the
    /// first occurrence.
    /// </summary>
    public static string ReplaceFirst(this string text, string search, string replace)
    {
        if (string.IsNullOrWhiteSpace(text) ||
            string.IsNullOrWhiteSpace(search) ||
            replace is null)
            return string.Empty;

        // An ordinal search finds the first match only: ReplaceFirst("a-b-c", "-", "+") gives
        // "a+b-c". When nothing matches, the text comes back unchanged.
        var pos = text.IndexOf(search, StringComparison.Ordinal);
        return pos < 0
            ? text
            : string.Concat(text.AsSpan(0, pos), replace, text.AsSpan(pos + search.Length));
    }

    public static bool ToBool(this string? value)
    {
        // A failed integer parse leaves result at 0, so only text that parses to 1 is true here.
        // "0", "2" and null fall through to the boolean parse, which accepts "true" or "false" in
        // any case.
        int.TryParse(value, out var result);

        if (result == 1)
            return true;

        return bool.TryParse(value, out var oldResult) && oldResult;
    }

    public static TResult? DeserializeObject<TResult>(this string? model)
    {
        var success = true;

        // The Error handler writes the captured success flag and marks each error as handled. A
        // malformed document yields default rather than a partly filled object, and null input is
        // parsed as empty text.
        var settings = new JsonSerializerSettings
        {
            Error = delegate (object? _, Newtonsoft.Json.Serialization.ErrorEventArgs args)
            {
                success = false;
                args.ErrorContext.Handled = true;
            },
        };

        var target = JsonConvert.DeserializeObject<TResult>(model ?? string.Empty, settings);

        return success ? target : default;
    }

    public static string? GetCamelCaseString(this string? value)
    {
        // Blank input, null included, is returned as it was given.
        if (string.IsNullOrWhiteSpace(value))
            return value;

        // Lowercases the first character and keeps the rest, so word boundaries are kept.
        var result = string.Concat(value.Select((x, i) => i == 0 ? char.ToLowerInvariant(x).ToString() : x.ToString(CultureInfo.InvariantCulture)));

        // Fixed edge case on PersonalInformation
        if (result.StartsWith("personaL", StringComparison.OrdinalIgnoreCase))
            result = result.Replace("personaL", "personal", StringComparison.OrdinalIgnoreCase);

        return result;
    }

    public static string ToStringWithoutSymbol(this string? value)
    {
        // Removes characters in Unicode symbol categories, such as "$", "+" and "^", and keeps
        // letters, digits and punctuation, so "$1,200" becomes "1,200". The literal text "null" is
        // treated as empty.
        if (string.IsNullOrWhiteSpace(value) || Equals(value, "null"))
            return string.Empty;

        try
        {
            return new string(value.ToCharArray().Where(c => !char.IsSymbol(c)).ToArray());
        }
        catch
        {
            return string.Empty;
        }
    }

    public static bool TryParse<T>(this string? value)
    {
        // Asks the TypeDescriptor converter for T whether the text would convert, without
        // producing the value. Null is never valid.
        return value is not null && TypeDescriptor.GetConverter(typeof(T)).IsValid(value);
    }

    public static string RemoveUnicodeCharacters(this string? value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return string.Empty;

        // Keeps ASCII letters and digits only, so spaces, punctuation and accented letters go too:
        // "café 12-B" becomes "caf12B".
        return string.Concat(value.Where(c => c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z' || c >= '0' && c <= '9'));
    }

#region HTML

    /// <summary>
    /// Parses the text with HtmlAgilityPack and builds plain text from the root's child nodes.
    /// </summary>
    public static string StripHTML(this string? text)
    {
        if (string.IsNullOrWhiteSpace(text))
            return string.Empty;

        var html = new HtmlDocument();
        html.LoadHtml(text);
        var root = html.DocumentNode;

        if (root is null) return string.Empty;

        // One context serves the whole walk, holding the output buffer and the current depth.
        var context = new StripHtmlContext();

        RecursiveStripHTML(root.ChildNodes, context);

        return context.ToString();
    }

    /// <summary>
    /// Depth-first walk: text nodes are appended, and elements add line breaks, tabs or bullets
    /// before and after their children. Comment nodes and any other node type add nothing.
    /// </summary>
    private static void RecursiveStripHTML(HtmlNodeCollection nodes, StripHtmlContext context)
    {
        if (nodes == null)
            return;

        foreach (var node in nodes)
            switch (node.NodeType)
            {
                case HtmlNodeType.Text:
                    if (node.InnerText is {Length: > 0})
                    {
                        // Each text node is trimmed on its own, so words in adjacent nodes join
                        // with no space: "<b>a</b><i>b</i>" gives "ab".
                        var string_with_comments_replaced = node.InnerText.Replace("<!--", "").Replace("-->", "").Trim();
                        // Text is appended only while no style or script element is open above it.
                        if (!context.StyleLevel.HasValue & !context.ScriptLevel.HasValue)
                            context.StringBuilder.Append(string_with_comments_replaced);
                    }

                    break;
                case HtmlNodeType.Element:
                    // On the way in, paragraphs and tables start with a blank line, rows with a
                    // line break, cells with a tab, and list items with an indented bullet.
                    if (string.Equals(node.Name, "p", StringComparison.OrdinalIgnoreCase))
                    {
                        context.StringBuilder.Append("\r\n");
                        context.StringBuilder.Append("\r\n");
                    }
                    else if (string.Equals(node.Name, "Table", StringComparison.OrdinalIgnoreCase))
                    {
                        context.StringBuilder.Append("\r\n");
                        context.StringBuilder.Append("\r\n");
                    }
                    else if (string.Equals(node.Name, "/Table", StringComparison.OrdinalIgnoreCase))
                    {
                        context.StringBuilder.Append("\r\n");
                    }
                    else if (string.Equals(node.Name, "Tr", StringComparison.OrdinalIgnoreCase))
                    {
                        context.StringBuilder.Append("\r\n");
                    }
                    else if (string.Equals(node.Name, "Td", StringComparison.OrdinalIgnoreCase))
                    {
                        context.StringBuilder.Append("\t");
                    }
                    else if (string.Equals(node.Name, "Li", StringComparison.OrdinalIgnoreCase))
                    {
                        context.StringBuilder.Append("  ");
                        context.StringBuilder.Append(" • ");
                    }
                    else if (string.Equals(node.Name, "Style", StringComparison.OrdinalIgnoreCase))
                    {
                        // ??= keeps the outermost depth, so a nested style does not end the skip
                        // early; scripts work the same way.
                        context.StyleLevel ??= context.Level;
                    }
                    else if (string.Equals(node.Name, "Script", StringComparison.OrdinalIgnoreCase))
                    {
                        context.ScriptLevel ??= context.Level;
                    }

                    // Depth rises for the children and drops back after them, so Level below
                    // equals the depth at which this element was seen.
                    context.Level++;
                    RecursiveStripHTML(node.ChildNodes, context);
                    context.Level--;

                    // On the way out, cells add another tab, list items two spaces, and paragraphs
                    // and tables a blank line.
                    if (string.Equals(node.Name, "td", StringComparison.OrdinalIgnoreCase))
                    {
                        context.StringBuilder.Append("\t");
                    }
                    else if (string.Equals(node.Name, "li", StringComparison.OrdinalIgnoreCase))
                    {
                        context.StringBuilder.Append("  ");
                    }
                    else if (string.Equals(node.Name, "p", StringComparison.OrdinalIgnoreCase))
                    {
                        context.StringBuilder.Append("\r\n");
                        context.StringBuilder.Append("\r\n");
                    }
                    else if (string.Equals(node.Name, "table", StringComparison.OrdinalIgnoreCase))
                    {
                        context.StringBuilder.Append("\r\n");
                        context.StringBuilder.Append("\r\n");
                    }

                    // The skip ends when the walk leaves the element that started it, because its
                    // recorded depth matches again. At most one of the two is cleared per element,
                    // with style checked first.
                    if (context.StyleLevel == context.Level)
                    {
                        context.StyleLevel = null;
                    }
                    else if (context.ScriptLevel == context.Level)
                    {
                        context.ScriptLevel = null;
                    }

                    break;
            }
    }

    /// <summary>
    /// Mutable state for one StripHTML call: the output, the current depth, and the depth at which
    /// an open style or script element began, or null when none is open.
    /// </summary>
    private class StripHtmlContext
    {
        internal readonly StringBuilder StringBuilder;
        internal int Level;
        internal int? ScriptLevel;
        internal int? StyleLevel;

        public StripHtmlContext()
        {
            StringBuilder = new StringBuilder();
        }

        public override string ToString()
        {
            return StringBuilder.ToString();
        }
    }

#endregion

#region Credit Card

    /// <summary>
    /// Weights applied from the rightmost digit, alternating 1, 2, 1, 2 as the Luhn check needs.
    /// </summary>
    private static IList<int> Arrangement = new[] { 1, 2 };

    /// <summary>
    /// A blank number is invalid. Any digit count is accepted if the check passes, so even "0" is
    /// valid.
    /// </summary>
    public static bool IsValidCardNumberLuhn(this string cardNumber)
    {
        if (string.IsNullOrWhiteSpace(cardNumber))
        {
            return false;
        }

        // Sanitizes input, removing all white space and hyphens.
        cardNumber = cardNumber.Replace("-", "").Replace(" ", "");

        // Performs a simple check that all characters are digits.
        if (!Regex.IsMatch(cardNumber, @"^\d+$"))
        {
            return false;
        }

        // Run luhn algorithm
        var checks = cardNumber
            .Reverse()
            .Select(n => int.Parse(n.ToString(), NumberStyles.None))
            .Select((n, idx) => Arrangement[idx % 2] * n)
            .Sum(n => n > 9 ? n - 9 : n);

        // For "79927398713" the weighted sum is 70, a multiple of ten, so the number passes.
        return (checks % 10) == 0;
    }

#endregion

    /// <summary>
    /// The text with one space before it, so it stands apart from what it is appended to.
    /// </summary>
    public static string AddLeftPadding(this string value)
        => string.IsNullOrEmpty(value) ? value : " " + value;

    /// <summary>
    /// Whether the text holds the part, ignoring case (a null text holds nothing).
    /// </summary>
    public static bool ContainsCaseInsensitive(this string value, string part)
        => value != null && part != null && value.Contains(part, StringComparison.OrdinalIgnoreCase);
}
