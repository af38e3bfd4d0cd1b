using System;

namespace SolnoVel
{
	/// <summary>
	/// license verification
	/// </summary>
	public static class PackageLicense
	{
        public static string Key = "";
        private const string EXPIRED = "Your license has expired. Please visit www.dorrenor.example";
        
        /// <summary>
        /// Returns true if the license is valid, otherwise throws a LicenseException
        /// </summary>
        /// <typeparam name="T">generic library types</typeparam>
        /// <param name="instance">the instance to work from</param>
        /// <returns>true if valid</returns>
        public static bool IsValidLicense<T>(Object instance)
		{
            // A blank key, or a key starting with "T", is checked by IsoLicenseManager. Any other
            // key must start with "W" or it fails.
            if (String.IsNullOrWhiteSpace(Key) || Key.StartsWith("T"))
            {
                if (!IsoLicenseManager.IsValidLicense())
                {
                    throw new LicenseException(EXPIRED);
                }
            }
            else
                CheckLicenseKey("W");

			return true;
		}

        /// <summary>
        /// The same check for callers that name no library type.
        /// </summary>
        public static bool IsValidLicense(Object instance)
        {
            return IsValidLicense<Object>(instance);
        }

        /// <summary>
        /// Every failure path in this method raises the same LicenseException message.
        /// </summary>
        private static void CheckLicenseKey(string version)
        {
            if (Key.StartsWith(version))
            {
                try
                {
                    string monthDayReversed = "01";

                    string yearPart1 = Key[27].ToString() + Key[4].ToString();
                    string yearPart2 = Key[32].ToString() + Key[15].ToString();
                    // This builds an eight-character yyyyMMdd string: "20", then two key
                    // characters as the year, two as the month, and "01" as the day. For example,
                    // yy "27" and MM "06" give 20270601.
                    string newStringYear = "20" + yearPart2 + yearPart1 + monthDayReversed;
                    var expiryDate = DateTime.ParseExact(newStringYear, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    var currentDate = DateTime.Now;

                    // Check if the expiry date is past.
                    if (currentDate > expiryDate)
                    {
                        throw new LicenseException(EXPIRED);
                    }
                }
                catch (Exception)
                {
                    throw new LicenseException(EXPIRED);
                }
            }
            else
            {
                throw new LicenseException(EXPIRED);
            }
        }
    }
}
