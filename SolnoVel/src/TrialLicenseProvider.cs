/*
 * Decides trial status from two dates kept under the current user's registry. On the first run it
 * creates the key, records today as both the install date and the last-used date, and returns a
 * valid license. On later runs it compares the current time with those dates over a 30-day window.
 * It refreshes the last-used date only when the trial is still valid, and returns an expired
 * license when the clock has moved backwards, the window has passed or reading fails.
 */
using System;
using System.ComponentModel;
using Microsoft.Win32;

namespace SolnoVel
{
    enum Package { Trial, Developer, Site, Enterprise };
    enum TrialLicenseEnum { Valid, LicenseExpired };

    internal class TrialLicenseProvider : System.ComponentModel.LicFileLicenseProvider
    {
        const int trialDays = 30;
        const string registryKey_SOFTWARE = "SOFTWARE";
        const string registryDirectory = "CUECL30";
        const string installed = "Installed";
        const string installedDate = "InstallDate";
        const string lastUsedDate = "LastUsedDate";

        public TrialLicenseProvider()
            : base()
        {

        }

        public override System.ComponentModel.License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
			RegistryKey ctUser = Registry.CurrentUser;
            // The key is opened writable so the subkey can be created and the last-used date
            // updated.
            RegistryKey software = Registry.CurrentUser.OpenSubKey(registryKey_SOFTWARE, true);
            RegistryKey ctReg = software.OpenSubKey(registryDirectory, true);

            if (ctReg == null)
            {
                ctReg = software.CreateSubKey(registryDirectory);
                RegistryKey installedKey = ctReg.CreateSubKey(installed);
                // Non-integer values such as DateTime are stored as their string form and parsed
                // back later with Convert.ToDateTime.
                installedKey.SetValue(installedDate, DateTime.Today);
                installedKey.SetValue(lastUsedDate, DateTime.Today);
                return new TrialLicense("", this, TrialLicenseEnum.Valid);
            }
            else
            {
                try
                {
                    RegistryKey installedKey = ctReg.OpenSubKey(installed, true);
                    DateTime installDate = Convert.ToDateTime(installedKey.GetValue(installedDate));
                    DateTime lastUsed = Convert.ToDateTime(installedKey.GetValue(lastUsedDate));

                    // The check fails if the clock has been set earlier than the stored last-used
                    // date.
                    if (DateTime.Now >= lastUsed) //we have gone forward in time-valid
                    {
                        TimeSpan modifiedDateSpan = lastUsed - installDate;
                        // The recorded last-used date must itself be no more than 30 days after
                        // installation.
                        if (modifiedDateSpan.Days <= trialDays)//within original time frame
                        {
                            // Days counts whole days. With an install at midnight on day 0, noon
                            // on day 30 gives 30 and stays valid, while day 31 gives 31 and
                            // expires.
                            if ((DateTime.Now - installDate).Days <= trialDays)
                            {
                                // The last-used date moves forward only here, so setting the clock
                                // back before it is caught on the next run.
                                installedKey.SetValue("LastUsedDate", DateTime.Today); //time passes since trial
                                return new TrialLicense(this, TrialLicenseEnum.Valid);
                            }
                            else
                            {
                                return new TrialLicense(this, TrialLicenseEnum.LicenseExpired);
                            }
                        }
                        else//time changed within trial
                        {
                            return new TrialLicense(this, TrialLicenseEnum.LicenseExpired);
                        }
                    }
                    else//time moved back < invalid
                    {
                        return new TrialLicense(this, TrialLicenseEnum.LicenseExpired);
                    }
                }
                catch (Exception)
                {
                    // Any exception thrown in the block, such as a date that cannot be parsed,
                    // yields an expired license.
                    return new TrialLicense(this, TrialLicenseEnum.LicenseExpired);
                }
            }
        }
    }
}
