using System;
using System.Collections.Generic;

namespace SolnoVel.PrinterForms
{
    /// <summary>
    /// The values of one CMS-1500 (02/12) claim form. Property names follow the form's box
    /// numbers; a trailing letter picks a part of the box, and for check boxes the choice (a = YES,
    /// b = NO). Strings left null, dates left unset and amounts left zero print nothing.
    /// </summary>
    public class CMSFormData
    {
        /// <summary>Carrier block at the top of the page: payer name and address, one line each.</summary>
        public string BoxHeader { get; set; }

        /// <summary>1: Medicare, Medicaid, TRICARE, CHAMPVA and Other.</summary>
        public bool Box1A { get; set; }

        public bool Box1B { get; set; }

        public bool Box1C { get; set; }

        public bool Box1D { get; set; }

        public bool Box1E { get; set; }

        /// <summary>1a: insured's ID number.</summary>
        public string Box1Aa { get; set; }

        /// <summary>2: patient's name.</summary>
        public string Box2 { get; set; }

        /// <summary>3: patient's birth date; sex M (3B) or F (3C).</summary>
        public DateTime? Box3A { get; set; }

        public bool Box3B { get; set; }

        public bool Box3C { get; set; }

        /// <summary>4: insured's name.</summary>
        public string Box4 { get; set; }

        /// <summary>5: patient's street, city, state, ZIP code and telephone.</summary>
        public string Box5A { get; set; }

        public string Box5B { get; set; }

        public string Box5C { get; set; }

        public string Box5D { get; set; }

        public string Box5E { get; set; }

        /// <summary>6: patient relationship to insured: self, spouse, child, other.</summary>
        public bool Box6A { get; set; }

        public bool Box6B { get; set; }

        public bool Box6C { get; set; }

        public bool Box6D { get; set; }

        /// <summary>7: insured's street, city, state and ZIP code.</summary>
        public string Box7A { get; set; }

        public string Box7B { get; set; }

        public string Box7C { get; set; }

        public string Box7D { get; set; }

        /// <summary>9: other insured's name; 9a policy or group number; 9d insurance plan name.</summary>
        public string Box9 { get; set; }

        public string Box9A { get; set; }

        public string Box9D { get; set; }

        /// <summary>10a: condition related to employment, YES / NO.</summary>
        public bool Box10Aa { get; set; }

        public bool Box10Ab { get; set; }

        /// <summary>10b: auto accident, YES / NO, and the place (state).</summary>
        public bool Box10Ba { get; set; }

        public bool Box10Bb { get; set; }

        public string Box10Bc { get; set; }

        /// <summary>10c: other accident, YES / NO.</summary>
        public bool Box10Ca { get; set; }

        public bool Box10Cb { get; set; }

        /// <summary>11: insured's policy group or FECA number.</summary>
        public string Box11 { get; set; }

        /// <summary>11a: insured's date of birth; sex M (11Ab) or F (11Ac).</summary>
        public DateTime? Box11A { get; set; }

        public bool Box11Ab { get; set; }

        public bool Box11Ac { get; set; }

        /// <summary>11b: other claim ID; 11c: insurance plan or program name.</summary>
        public string Box11B { get; set; }

        public string Box11C { get; set; }

        /// <summary>11d: another health benefit plan, YES / NO.</summary>
        public bool Box11Da { get; set; }

        public bool Box11Db { get; set; }

        /// <summary>12: patient's or authorized person's signature.</summary>
        public string Box12A { get; set; }

        /// <summary>13: insured's or authorized person's signature.</summary>
        public string Box13 { get; set; }

        /// <summary>14: date of current illness, injury or pregnancy, and its qualifier.</summary>
        public DateTime? Box14A { get; set; }

        public string Box14B { get; set; }

        /// <summary>15: other date.</summary>
        public DateTime? Box15B { get; set; }

        /// <summary>16: dates patient unable to work, from / to.</summary>
        public DateTime? Box16A { get; set; }

        public DateTime? Box16B { get; set; }

        /// <summary>17: referring provider's name; 17a other ID; 17b NPI.</summary>
        public string Box17 { get; set; }

        public string Box17A { get; set; }

        public string Box17B { get; set; }

        /// <summary>18: hospitalization dates, from / to.</summary>
        public DateTime? Box18A { get; set; }

        public DateTime? Box18B { get; set; }

        /// <summary>19: additional claim information.</summary>
        public string Box19 { get; set; }

        /// <summary>20: outside lab YES, and its charges.</summary>
        public bool Box20Aa { get; set; }

        public decimal Box20B { get; set; }

        /// <summary>21: diagnosis codes A to L.</summary>
        public string Box21A { get; set; }

        public string Box21B { get; set; }

        public string Box21C { get; set; }

        public string Box21D { get; set; }

        public string Box21E { get; set; }

        public string Box21F { get; set; }

        public string Box21G { get; set; }

        public string Box21H { get; set; }

        public string Box21I { get; set; }

        public string Box21J { get; set; }

        public string Box21K { get; set; }

        public string Box21L { get; set; }

        /// <summary>22: original reference number of a resubmission.</summary>
        public string Box22B { get; set; }

        /// <summary>23: prior authorization number.</summary>
        public string Box23 { get; set; }

        /// <summary>24: the service lines.</summary>
        public List<Box24> Box24 { get; } = new List<Box24>();

        /// <summary>25: federal tax ID number, either an SSN (25B) or an EIN (25C).</summary>
        public string Box25A { get; set; }

        public bool Box25B { get; set; }

        public bool Box25C { get; set; }

        /// <summary>26: patient's account number.</summary>
        public string Box26 { get; set; }

        /// <summary>27: accept assignment, YES / NO.</summary>
        public bool Box27A { get; set; }

        public bool Box27B { get; set; }

        /// <summary>28: total charge; 29: amount paid; 30: balance due, printed only when set.</summary>
        public decimal Box28 { get; set; }

        public decimal Box29 { get; set; }

        public decimal? Box30 { get; set; }

        /// <summary>31: signature of physician or supplier.</summary>
        public string Box31A { get; set; }

        /// <summary>32: service facility name and address, one line each; 32a its NPI.</summary>
        public string Box32 { get; set; }

        public string Box32A { get; set; }

        /// <summary>33: billing provider name and address, one line each; 33a NPI; 33b other ID;
        /// 33c telephone number.</summary>
        public string Box33 { get; set; }

        public string Box33A { get; set; }

        public string Box33B { get; set; }

        public string Box33C { get; set; }
    }
}
