/*
 * Static string conversions between NeCST values and native forms: Yes/No flags, unit codes,
 * dates, date-times, phone parts and gender, plus XML entity encoding and decoding. Each method
 * takes and returns a string and keeps no state, and most pass unrecognised input back unchanged.
 * BaseDataItem.getEncodedValue runs its stored values through encode.
 */
using System;

namespace PMSToolkit.DataObjects
{
    class ConvertUtil
    {
    /// <summary>
    /// The private constructor blocks instances; every member is static.
    /// </summary>
    private ConvertUtil()
    {
    }

    public static string convertNeCSTPolicyHolderToNative(string policyHolderSameAs)
    {
        // Only the exact, case-sensitive "SELF" gives Yes; anything else, empty included, gives
        // No, and null throws because Equals is called on it.
        if(policyHolderSameAs.Equals("SELF")) return "Yes"; else return "No";
    }

    public static string convertNeCSTBooleanToYesNo(string flag)
    {
        if(flag != null)
        {
        // Only lower-case "true" and "false" match; any other value, such as "TRUE", is returned
        // unchanged.
        switch(flag)
        {
            case "true": return("Yes");
            case "false": return("No");
          }
        }

        return(flag);
    }

    public static string convertNeCSTMeasureToNative(string measure)
    {
        if(measure != null)
        {
        switch(measure)
        {
            case "{gd}": return("GD");
            case "h": return("HR");
            case "km": return("KM");
            case "{pg}": return("PG");
            case "{pr}": return("PR");
            case "{sn}": return("SN");
        }
        }

        return(measure);
    }

    public static string convertNeCSTDateToNative(string text)
    {
        if(text == "") return("");
        // Text must be exactly eight yyyyMMdd digits and comes back as yyyy-MM-dd; any other shape
        // makes ParseExact throw, and null is not guarded.
        return(DateTime.ParseExact(text, "yyyyMMdd", null).ToString("yyyy-MM-dd"));
    }

    public static string convertNeCSTDateTimeToNative(string text)
    {
        if(text == "") return("");

        // The first 14 characters hold the date-time, padded with zeros when shorter, so a bare
        // yyyyMMdd value becomes midnight; anything beyond 14 is treated as a zone offset.
        string datePart = text.PadRight(14, '0').Substring(0, 14);
        string offsetPart = text.Length > 14 ? text.Substring(14, (text.Length-14)) : "";

            // A colon goes before the offset's last two characters, so a +0500 suffix becomes
            // +05:00.
            return(DateTime.ParseExact(datePart, "yyyyMMddHHmmss", null).ToString("yyyy-MM-ddTHH:mm:ss") 
                + (offsetPart == "" ? "" : offsetPart.Substring(0, offsetPart.Length - 2) + ":" + offsetPart.Substring(offsetPart.Length - 2, 2)));
    }

    public static string convertNeCSTTelephoneNumberToNative(string text)
    {
        if(text == "") return("");
        try
        {
        if(text.Length >  9)
        {
            // Ten characters from index 4 are taken, so a 14-character value yields its last ten;
            // lengths 10 to 13 make Substring throw and the catch returns empty.
            return(text.Substring(4, 10));
        }
        else
        {
            return("");
        }
        }
        catch (Exception)
        {
            return("");
        }
    }

    public static string convertNeCSTTelephoneExtensionToNative(string text)
    {
        if(text == "") return("");
        try
        {
        if(text.Length >  19)
        {
            // Up to four characters from index 20 are returned, so a 20-character value yields an
            // empty string and a 26-character one yields four.
            return(text.Substring(20, Math.Min(4, text.Length - 20)));
        }
        else
        {
            return("");
        }
        }
        catch (Exception)
        {
            return("");
        }
    }

    public static string encode(string s)
    {
        if(s == null) return(null);

        // The ampersand is escaped first so the ampersands that the later entities add are not
        // escaped a second time.
        s = s.Replace("&", "&amp;");
        s = s.Replace("<", "&lt;");
        s = s.Replace(">", "&gt;");
        s = s.Replace("\"", "&quot;");
        s = s.Replace("'", "&apos;");
        return(s);
    }

    public static string decode(string s)
    {
        if(s == null) return(null);

        s = s.Replace("&apos;", "'");
        s = s.Replace("&quot;", "\"");
        s = s.Replace("&gt;", ">");
        s = s.Replace("&lt;", "<");
        // The ampersand is decoded last, so "&amp;lt;" becomes "&lt;" rather than "<".
        s = s.Replace("&amp;", "&");
        return(s);
    }

    public static string convertGenderToNeCST(string gender)
    {
        if(gender != null)
        {
            switch(gender)
            {
            case "Male": return("M");
            case "Female": return("F");
          }
        }

        return(gender);
    }

    public static string convertPolicyHolderSameAsToNeCST(string policyHolderSameAs)
    {
        if(policyHolderSameAs != null)
        {
        switch(policyHolderSameAs)
        {
            // Returns attribute text rather than a bare value; any other input, null included,
            // gives an empty string.
            case "Yes": return("code=\"SELF\"");
            case "No": return("nullFlavor=\"NASK\"");
        }
        }
        return(String.Empty);
    }

    public static string convertFlagToNeCSTBool(string flag)
    {
        if(flag != null)
        {
        switch(flag)
        {
            case "Yes": return("true");
            case "No": return("false");
        }
        }

        return(flag);
    }

    // Convert a ACSIdentifier measure value to a Neutral enum for HL7 CAIPMS measure value
    public static string convertMeasureToNeCST(string measure)
    {
        // Upper-casing makes the match case-insensitive, so "hr" maps to "h"; unmatched values
        // come back upper-cased, not as given.
        measure = measure?.ToUpper();
        if(measure != null)
        {
        switch(measure)
        {
            case "GD": return("{gd}");
            case "HR": return("h");
            case "KM": return("km");
            case "PG": return("{pg}");
            case "PR": return("{pr}");
            case "SN": return("{sn}");
        }
        }

        return(measure);
    }

    }
}
