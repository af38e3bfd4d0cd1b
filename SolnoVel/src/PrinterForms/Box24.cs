using System;

namespace SolnoVel.PrinterForms
{
    /// <summary>
    /// One service line of box 24 on the CMS-1500 form. A page holds six lines; a claim with more
    /// continues on further pages.
    /// </summary>
    public class Box24
    {
        /// <summary>24A: date of service, from.</summary>
        public DateTime? Box24Aa { get; set; }

        /// <summary>24A: date of service, to.</summary>
        public DateTime? Box24Ab { get; set; }

        /// <summary>24B: place of service.</summary>
        public string Box24B { get; set; }

        /// <summary>24C: EMG (emergency indicator).</summary>
        public string Box24C { get; set; }

        /// <summary>24D: procedure code (CPT/HCPCS).</summary>
        public string Box24D { get; set; }

        /// <summary>24D: the four procedure modifiers.</summary>
        public string Box24Mod1 { get; set; }

        public string Box24Mod2 { get; set; }

        public string Box24Mod3 { get; set; }

        public string Box24Mod4 { get; set; }

        /// <summary>24E: diagnosis pointer(s) into box 21.</summary>
        public string Box24E { get; set; }

        /// <summary>24F: charges of the line.</summary>
        public decimal Box24F { get; set; }

        /// <summary>24G: days or units.</summary>
        public string Box24G { get; set; }

        /// <summary>24H: EPSDT / family plan.</summary>
        public string Box24H { get; set; }

        /// <summary>24I: ID qualifier, printed in the shaded upper half of the line.</summary>
        public string Box24IShaded { get; set; }

        /// <summary>24J: rendering provider NPI.</summary>
        public string Box24J { get; set; }

        /// <summary>24J: other rendering provider ID, printed in the shaded upper half of the line.</summary>
        public string Box24JShaded { get; set; }
    }
}
