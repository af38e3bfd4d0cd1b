/*
 * License object returned by the trial provider. It carries a key string, the provider that
 * created it and whether the trial is valid or expired. All three are fixed at construction, and
 * Dispose does nothing.
 */
using Microsoft.Win32;
using System.ComponentModel;

namespace SolnoVel
{
    internal class TrialLicense : License
    {
        private readonly LicenseProvider mOwner;
        private readonly TrialLicenseEnum mOption;
        /// <summary>
        /// Starts empty, so LicenseKey returns an empty string rather than null for licenses built
        /// without a key.
        /// </summary>
        private readonly string mKey = "";

        /// <summary>
        /// Leaves the owner null and the status at the enum default, Valid.
        /// </summary>
        public TrialLicense()
        {
        }

        public TrialLicense(LicenseProvider owner, TrialLicenseEnum option)
        {
            this.mOwner = owner;
            this.mOption = option;
        }

        public TrialLicense(string key, LicenseProvider owner, TrialLicenseEnum option)
        {
            this.mKey = key;
            this.mOwner = owner;
            this.mOption = option;
        }

        public override string LicenseKey
        {
            get { return mKey; }
        }

        public override void Dispose()
        {

        }

        public LicenseProvider Owner
        {
            get
            {
                if(this.mOwner != null)
				return this.mOwner;
				else
				return null;
            }
        }

        public TrialLicenseEnum LicenseStatus
        {
            get { return mOption; }
        }
    }
}
