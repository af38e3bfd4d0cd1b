/*
 * Converts one IT8 segment between parsed elements and 27 string properties, one property per
 * element position. Load walks the parsed element list and copies each value into the property for
 * that index. Write emits the segment tag and then every property in the same order, and hands the
 * result to the base class. Both methods depend on one shared positional order, and the trailing
 * number on each property records the element position it occupies.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Every value is kept as a raw string. Amounts and dates are neither parsed nor checked here,
    /// so whatever GetValue yields in Load is exactly what Write sends back out.
    /// </summary>
    public class IT8 : DocumentSegment
    {
    
        /// <summary>
        /// Sets Name to the same literal that Write places first in the value list. A new instance
        /// leaves every element property null until Load or a caller fills it.
        /// </summary>
        public IT8()
        {
            Name =  "IT8";
        }
        
        /// <summary>
        /// Element 01 is read from Elements index 0 in Load and written right after the tag in
        /// Write. Each following property moves both of those positions on by one.
        /// </summary>
        public string SalesRequirementCode { get; set; }	// 01
        public string ActionCode { get; set; }	// 02
        public string Amount { get; set; }	// 03
        public string AccountNumber { get; set; }	// 04
        public string Date { get; set; }	// 05
        public string AgencyQualifierCode { get; set; }	// 06
        public string ProductServiceSubstitutionCode { get; set; }	// 07
        /// <summary>
        /// The qualifier and ID pairs repeat ten times, qualifier first. Each numeric suffix pairs
        /// a qualifier with the ID of the same suffix, so ProductServiceIDQualifier3 at element 14
        /// goes with ProductServiceID3 at element 15.
        /// </summary>
        public string ProductServiceIDQualifier { get; set; }	// 08
        public string ProductServiceID { get; set; }	// 09
        public string ProductServiceIDQualifier1 { get; set; }	// 10
        public string ProductServiceID1 { get; set; }	// 11
        public string ProductServiceIDQualifier2 { get; set; }	// 12
        public string ProductServiceID2 { get; set; }	// 13
        public string ProductServiceIDQualifier3 { get; set; }	// 14
        public string ProductServiceID3 { get; set; }	// 15
        public string ProductServiceIDQualifier4 { get; set; }	// 16
        public string ProductServiceID4 { get; set; }	// 17
        public string ProductServiceIDQualifier5 { get; set; }	// 18
        public string ProductServiceID5 { get; set; }	// 19
        public string ProductServiceIDQualifier6 { get; set; }	// 20
        public string ProductServiceID6 { get; set; }	// 21
        public string ProductServiceIDQualifier7 { get; set; }	// 22
        public string ProductServiceID7 { get; set; }	// 23
        public string ProductServiceIDQualifier8 { get; set; }	// 24
        public string ProductServiceID8 { get; set; }	// 25
        public string ProductServiceIDQualifier9 { get; set; }	// 26
        public string ProductServiceID9 { get; set; }	// 27
        

        /// <summary>
        /// Calls the base Write before adding anything, then appends the tag and all 27 properties,
        /// null ones included. Counting the tag as position 0, each value's position equals its
        /// element number. For example, ProductServiceID lands at position 9, which is element 09.
        /// WriteToBuffer runs only after the list is complete.
        /// </summary>
        public override void Write(WriteArguments w)
        {

            base.Write(w);
            
            // The tag must come first. Moving or dropping it would shift every element one place
            // and misalign it with Load's indices.
            w.Values.Add("IT8");
            w.Values.Add(SalesRequirementCode);
            w.Values.Add(ActionCode);
            w.Values.Add(Amount);
            w.Values.Add(AccountNumber);
            w.Values.Add(Date);
            w.Values.Add(AgencyQualifierCode);
            w.Values.Add(ProductServiceSubstitutionCode);
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            w.Values.Add(ProductServiceIDQualifier1);
            w.Values.Add(ProductServiceID1);
            w.Values.Add(ProductServiceIDQualifier2);
            w.Values.Add(ProductServiceID2);
            w.Values.Add(ProductServiceIDQualifier3);
            w.Values.Add(ProductServiceID3);
            w.Values.Add(ProductServiceIDQualifier4);
            w.Values.Add(ProductServiceID4);
            w.Values.Add(ProductServiceIDQualifier5);
            w.Values.Add(ProductServiceID5);
            w.Values.Add(ProductServiceIDQualifier6);
            w.Values.Add(ProductServiceID6);
            w.Values.Add(ProductServiceIDQualifier7);
            w.Values.Add(ProductServiceID7);
            w.Values.Add(ProductServiceIDQualifier8);
            w.Values.Add(ProductServiceID8);
            // The final pair fills positions 26 and 27, the same two values that Load's cases 25
            // and 26 read back.
            w.Values.Add(ProductServiceIDQualifier9);
            w.Values.Add(ProductServiceID9);

            // Runs after all 28 values have been added to w.Values, so the buffer step sees the
            // whole segment.
            base.WriteToBuffer(w);            
        }

        /// <summary>
        /// Fills properties by position only. If the element list is shorter than 27, the remaining
        /// properties keep whatever they held before. Any element beyond index 26 matches no case
        /// and is skipped. Loading into an instance that was already used therefore leaves old
        /// values in the positions the new segment lacks.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var cnt = 0; cnt < segment.Elements.Count; cnt++)
            {
                var element = segment.Elements[cnt];
                // The index is zero-based, while the property comments count from 01, so case n
                // sets element n+1. For example, case 8 sets ProductServiceID, which is element
                // 09.
                switch (cnt)
                {
                    case 0: 
                        SalesRequirementCode = GetValue(element); 
                        break;
                    case 1: 
                        ActionCode = GetValue(element); 
                        break;
                    case 2: 
                        Amount = GetValue(element); 
                        break;
                    case 3: 
                        AccountNumber = GetValue(element); 
                        break;
                    case 4: 
                        Date = GetValue(element); 
                        break;
                    case 5: 
                        AgencyQualifierCode = GetValue(element); 
                        break;
                    case 6: 
                        ProductServiceSubstitutionCode = GetValue(element); 
                        break;
                    case 7: 
                        ProductServiceIDQualifier = GetValue(element); 
                        break;
                    case 8: 
                        ProductServiceID = GetValue(element); 
                        break;
                    case 9: 
                        ProductServiceIDQualifier1 = GetValue(element); 
                        break;
                    case 10: 
                        ProductServiceID1 = GetValue(element); 
                        break;
                    case 11: 
                        ProductServiceIDQualifier2 = GetValue(element); 
                        break;
                    case 12: 
                        ProductServiceID2 = GetValue(element); 
                        break;
                    case 13: 
                        ProductServiceIDQualifier3 = GetValue(element); 
                        break;
                    case 14: 
                        ProductServiceID3 = GetValue(element); 
                        break;
                    case 15: 
                        ProductServiceIDQualifier4 = GetValue(element); 
                        break;
                    case 16: 
                        ProductServiceID4 = GetValue(element); 
                        break;
                    case 17: 
                        ProductServiceIDQualifier5 = GetValue(element); 
                        break;
                    case 18: 
                        ProductServiceID5 = GetValue(element); 
                        break;
                    case 19: 
                        ProductServiceIDQualifier6 = GetValue(element); 
                        break;
                    case 20: 
                        ProductServiceID6 = GetValue(element); 
                        break;
                    case 21: 
                        ProductServiceIDQualifier7 = GetValue(element); 
                        break;
                    case 22: 
                        ProductServiceID7 = GetValue(element); 
                        break;
                    case 23: 
                        ProductServiceIDQualifier8 = GetValue(element); 
                        break;
                    case 24: 
                        ProductServiceID8 = GetValue(element); 
                        break;
                    case 25: 
                        // Indices 25 and 26 are the last positions handled. A 28th element would
                        // reach no case.
                        ProductServiceIDQualifier9 = GetValue(element); 
                        break;
                    case 26: 
                        ProductServiceID9 = GetValue(element); 
                        break;
                }
            } 
        }
    }
}
