/*
 * Checks whether EDI element text fits a data type, such as a positive, negative or any integer, a
 * decimal, a date, a time, or letters with or without digits. Number checks parse with a fixed US
 * English culture, while date and time checks parse with the invariant culture and fall back to
 * precompiled regular expressions. Every method is static and stateless, so callers may use them
 * in any order.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SolnoVel
{
    internal static class DataTypeChecker
    {
        /// <summary>
        /// TryParseExact tries both patterns, so "20240115" is read as yyyyMMdd and "240115" as
        /// yyMMdd.
        /// </summary>
        static string[] dateFormats = { "yyyyMMdd", "yyMMdd" };
        /// <summary>
        /// A fixed culture makes comma the thousands separator and period the decimal point
        /// whatever the machine's settings.
        /// </summary>
        private static readonly CultureInfo enUS = new CultureInfo("en-US");

        /// <summary>
        /// Dates here are digits only, and February 29 passes only when the year digits end in a
        /// multiple of four: "240229" matches, "230229" does not.
        /// </summary>
        public static string DateYYMMDD = @"^((\d{2}((0[13578]|1[02])(0[1-9]|[12]\d|3[01])|(0[13456789]|1[012])(0[1-9]|[12]\d|30)|02(0[1-9]|1\d|2[0-8])))|([02468][048]|[13579][26])0229)$";
        public static string DateCCYYMMDD = @"^(((\d{4}((0[13578]|1[02])(0[1-9]|[12]\d|3[01])|(0[13456789]|1[012])(0[1-9]|[12]\d|30)|02(0[1-9]|1\d|2[0-8])))|((\d{2}[02468][048]|\d{2}[13579][26]))0229))$";

        public static string TimeHHMM = @"^([01]\d|2[0123])([0-5]\d){1}$";
        public static string TimeHHMMSS = @"^([0-1][0-9]|2[0-3])([0-5][0-9])([0-5][0-9])$";
        public static string TimeHHMMSSD = @"^([0-1][0-9]|2[0-3])([0-5][0-9])([0-5][0-9])([0-9])$";
        public static string TimeHHMMSSDD = @"^([0-1][0-9]|2[0-3])([0-5][0-9])([0-5][0-9])([0-9][0-9])$";

        private static Regex rDateYYMMDD = new Regex(DateYYMMDD, RegexOptions.Compiled);
        private static Regex rDateCCYYMMDD = new Regex(DateCCYYMMDD, RegexOptions.Compiled);

        private static Regex rTimeHHMM = new Regex(TimeHHMM, RegexOptions.Compiled);
        private static Regex rTimeHHMMSS = new Regex(TimeHHMMSS, RegexOptions.Compiled);
        private static Regex rTimeHHMMSSD = new Regex(TimeHHMMSSD, RegexOptions.Compiled);
        private static Regex rTimeHHMMSSDD = new Regex(TimeHHMMSSDD, RegexOptions.Compiled);

        /// <summary>
        /// Matches any character that is not a letter; IsAlpha negates the result.
        /// </summary>
        private static Regex rAlpha = new Regex("[^a-zA-Z]", RegexOptions.Compiled);
        private static Regex rAlphaNum = new Regex("[^a-zA-Z0-9]", RegexOptions.Compiled);

        static public bool IsWholeNumber(string strNumber)
        {
            int output;
            // Requires a value above zero, so "0" and "-3" fail, while NumberStyles.Any lets
            // "1,000" pass as 1000.
            return int.TryParse(strNumber, NumberStyles.Any, enUS, out output) && output > 0;
        }

        static public bool IsNegativeWholeNumber(string strNumber)
        {
            int output;
            return int.TryParse(strNumber, NumberStyles.Any, enUS, out output) && output < 0;
        }

        static public bool IsRealNumber(string strNumber)
        {
            decimal output;
            return decimal.TryParse(strNumber, NumberStyles.Any, enUS, out output);
        }

        static public bool IsValidDate(string strDate)
        {
            DateTime output;
            // The regular expressions run only when the exact parse fails.
            return DateTime.TryParseExact(strDate, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out output) ||
                rDateYYMMDD.IsMatch(strDate) ||
                rDateCCYYMMDD.IsMatch(strDate);
        }

        static public DateTime ConvertToDateTime(string strDate)
        {
            DateTime output;
            // The parse result is ignored, so bad input returns the default DateTime; callers
            // should check IsValidDate first.
            DateTime.TryParseExact(strDate, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out output);
            return output;
        }

        static public bool IsValidTime(string strDate)
        {
            TimeSpan output;
            // The TimeSpan formats take four or six digits, and the regular expressions also take
            // one or two trailing fraction digits, as in "1230455".
            return TimeSpan.TryParseExact(strDate, "hhmm", CultureInfo.InvariantCulture, out output) ||
                TimeSpan.TryParseExact(strDate, "hhmmss", CultureInfo.InvariantCulture, out output) ||
                
                rTimeHHMM.IsMatch(strDate) ||
                rTimeHHMMSS.IsMatch(strDate) ||
                rTimeHHMMSSD.IsMatch(strDate) ||
                rTimeHHMMSSDD.IsMatch(strDate);
          }
        
        static public bool IsInteger(string strNumber)
        {
            int output;
            return Int32.TryParse(strNumber, NumberStyles.Any, enUS, out output);
        }

        static public bool IsAlpha(string strToCheck)
        {            
            // An empty string contains no disallowed character, so it returns true.
            return !rAlpha.IsMatch(strToCheck);
        }

        static public bool IsAlphaNumeric(string strToCheck)
        {
            return !rAlphaNum.IsMatch(strToCheck);
        }
    }
}
