using System.Collections.Generic;
using System.Text;

namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// Models one DMG segment; Load reads elements by position and Write emits them back in the
    /// same order, so the property order here must match both.
    /// </summary>
    public class DMG : DocumentSegment
    {
        public DMG()
        {
            Name = "DMG";
            
    
            // Created up front so Write can call GetString and Load can assign subelements without
            // a null check; a DMG with no composite still writes through this empty object.
            RaceOrEthnicityInformation = new RaceOrEthnicityInformation();
            
        }		
		
		#region Properties
        ///<summary>
        ///DMG001 - Date Time Period Format Qualifier - M,  - ID - 8 / 8
        ///Code indicating the date format, time format, or date and time format ///
        ///</summary>
        public string DateTimePeriodFormatQualifier { get; set; } 
		
        ///<summary>
        ///DMG02 - Date Time Period - O,  - AN - 1 / 35 - ///Expression of a date, a time, or range of dates, times or dates and times ///
        ///</summary>
        public string DateTimePeriod { get; set; } 
		///<summary>
        ///DMG03 - Gender Code - O,  - ID - 1 / 1
        ///Code indicating the sex of the individual ///
        ///</summary>
        public string GenderCode { get; set; } 
		///<summary>
        ///DMG04 - Marital Status Code - O,  - ID - 1 / 1
        ///Code specifying the individual's domestic situation ///
        ///</summary>
        public string MaritalStatusCode { get; set; } 
		
        ///<summary>
        ///Composite Race or Ethnicity Information (CRE) - O
        /// Usage: O Max Use:1 Repeat: 1 
        ///</summary>
        public RaceOrEthnicityInformation RaceOrEthnicityInformation { get; set; }

        ///<summary>
        ///DMG06 - Citizenship Status Code - O,  - ID - 1 / 2
        ///Code indicating the citizenship status ///
        ///</summary>
        public string CitizenshipStatusCode { get; set; } 
		///<summary>
        ///DMG07 - Country Code - O,  - ID - 2 / 3
        ///Code identifying the country of origin ///
        ///</summary>
        public string CountryCode { get; set; } 
		///<summary>
        ///DMG08 - Basis of Verification Code - O,  - ID - 1 / 1
        ///Code specifying the basis of verification ///
        ///</summary>
        public string BasisOfVerificationCode { get; set; } 
		///<summary>
        ///DMG09 - Quantity - O,  - N0 - 1 / 3
        ///Numeric value of quantity ///
        ///</summary>
        public string Quantity { get; set; } 
		///<summary>
        ///DMG10 - Code List Qualifier Code - from Table 1044,  - ID - 1 / 3
        ///Code identifying a specific industry code list ///
        ///</summary>
        public string CodeListQualifierCode { get; set; } 
		///<summary>
        ///DMG11 - Industry Code - from Table 1044,  - AN - 1 / 30
        ///Code indicating the industry code ///
        ///</summary>
        public string IndustryCode { get; set; }

        #endregion

        #region Write
        public override void Write(WriteArguments w)
        {
            // Runs before the segment name is added, so whatever the base class does to the value
            // list comes first.
            base.Write(w);
            
            // The segment tag goes first; every element value after it takes its place by
            // position, so adding, removing or reordering a line below shifts every later element.
            w.Values.Add("DMG");

            w.Values.Add(DateTimePeriodFormatQualifier);

            w.Values.Add(DateTimePeriod);

            w.Values.Add(GenderCode);

            w.Values.Add(MaritalStatusCode);

            // The composite is flattened into one element string joined by the composite
            // separator, so it takes a single slot like a simple element.
            w.Values.Add(RaceOrEthnicityInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));

            w.Values.Add(CitizenshipStatusCode);

            w.Values.Add(CountryCode);

            w.Values.Add(BasisOfVerificationCode);

            w.Values.Add(Quantity);

            w.Values.Add(CodeListQualifierCode);

            w.Values.Add(IndustryCode);

            WriteToBuffer(w);
        }
        #endregion

        #region Load
        /// <summary>
        /// Element index 0 is DMG01; an index beyond the last case is ignored, and a short segment
        /// leaves the remaining properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 1:
                        DateTimePeriod = GetValue(element);
                        break;
                    case 2:
                        GenderCode = GetValue(element);
                        break;
                    case 3:
                        MaritalStatusCode = GetValue(element);
                        break;
                    case 4:
                        // A non-composite value in this position is skipped, so the composite
                        // keeps whatever it held before.
                        if (element.Composite && element.Elements != null)
                        {
                            // Subelements past the third are dropped; the race code, qualifier and
                            // industry code fill in order.
                            for (int j = 0; j < element.Elements.Count; j++)
                            {
                                var subelement = element.Elements[j];
                                switch (j)
                                {
                                    case 0:
                                        RaceOrEthnicityInformation.RaceOrEthnicityCode = GetValue(subelement);
                                        break;
                                    case 1:
                                        RaceOrEthnicityInformation.CodeListQualifierCode = GetValue(subelement);
                                        break;
                                    case 2:
                                        RaceOrEthnicityInformation.IndustryCode = GetValue(subelement);
                                        break;
                                }
                            }
                        }
                        break;
                    case 5:
                        CitizenshipStatusCode = GetValue(element);
                        break;
                    case 6:
                        CountryCode = GetValue(element);
                        break;
                    case 7:
                        BasisOfVerificationCode = GetValue(element);
                        break;
                    case 8:
                        Quantity = GetValue(element);
                        break;
                    case 9:
                        // This is the segment-level qualifier, separate from the one inside the
                        // race composite even though both use the same name.
                        CodeListQualifierCode = GetValue(element);
                        break;
                    case 10:
                        IndustryCode = GetValue(element);
                        break;
                }
            }

            
        }
        #endregion

    }
}
