/*
 * Defines five X12 segment types (TS3, COB, CTX, CLP, CR2). Each one holds its element values as
 * strings and converts between an object and a flat element list. Write runs base.Write, appends
 * the segment ID and then one value per element position to w.Values, and hands off to
 * WriteToBuffer. Load walks a parsed LightWeightSegment's elements by index and copies each one
 * into the property for that position. Position is the only link between a property and its
 * element, so the order of Add calls in Write and the case numbers in Load must stay in step. CTX
 * also carries three composite elements as nested objects that its constructor creates.
 */
using System;
using System.Linq;
using System.Text;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    /// <summary>
    /// Holds 24 data elements. The numeric suffixes are not element positions: Quantity2 sits
    /// between MonetaryAmount18 and MonetaryAmount19, and MonetaryAmount1 is the fifth element.
    /// </summary>
    public class TS3 : DocumentSegment
    {
        public TS3()
        {
            // DocumentLoop.GetSegment and GetSegments find segments by matching this Name, so it
            // must equal the segment ID that Write emits.
            this.Name = "TS3";
        }
        public string ReferenceIdentification{ get; set; }
        public string FacilityCodeValue{ get; set; }
        public string Date{ get; set; }
        public string Quantity1{ get; set; }
        public string MonetaryAmount1{ get; set; }
        public string MonetaryAmount2{ get; set; }
        public string MonetaryAmount3{ get; set; }
        public string MonetaryAmount4{ get; set; }
        public string MonetaryAmount5{ get; set; }
        public string MonetaryAmount6{ get; set; }
        public string MonetaryAmount7{ get; set; }
        public string MonetaryAmount8{ get; set; }
        public string MonetaryAmount9{ get; set; }
        public string MonetaryAmount10{ get; set; }
        public string MonetaryAmount11{ get; set; }
        public string MonetaryAmount12{ get; set; }
        public string MonetaryAmount13{ get; set; }
        public string MonetaryAmount14{ get; set; }
        public string MonetaryAmount15{ get; set; }
        public string MonetaryAmount16{ get; set; }
        public string MonetaryAmount17{ get; set; }
        public string MonetaryAmount18{ get; set; }
        /// <summary>
        /// Element 23 (Load index 22): a quantity placed among the amounts, not a monetary amount.
        /// </summary>
        public string Quantity2{ get; set; }
        public string MonetaryAmount19{ get; set; }


        /// <summary>
        /// Adds exactly 25 values in a fixed order: the ID, then TS301 through TS324. Moving a line
        /// shifts every later value into the wrong element position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The segment ID goes in first, so the properties that follow land at element
            // positions 1 upward. For example, ReferenceIdentification becomes TS301.
            w.Values.Add("TS3");
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.FacilityCodeValue);
            w.Values.Add(this.Date);
            w.Values.Add(this.Quantity1);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.MonetaryAmount2);
            w.Values.Add(this.MonetaryAmount3);
            w.Values.Add(this.MonetaryAmount4);
            w.Values.Add(this.MonetaryAmount5);
            w.Values.Add(this.MonetaryAmount6);
            w.Values.Add(this.MonetaryAmount7);
            w.Values.Add(this.MonetaryAmount8);
            w.Values.Add(this.MonetaryAmount9);
            w.Values.Add(this.MonetaryAmount10);
            w.Values.Add(this.MonetaryAmount11);
            w.Values.Add(this.MonetaryAmount12);
            w.Values.Add(this.MonetaryAmount13);
            w.Values.Add(this.MonetaryAmount14);
            w.Values.Add(this.MonetaryAmount15);
            w.Values.Add(this.MonetaryAmount16);
            w.Values.Add(this.MonetaryAmount17);
            w.Values.Add(this.MonetaryAmount18);
            w.Values.Add(this.Quantity2);
            w.Values.Add(this.MonetaryAmount19);
            // Called only after all values for this segment are in w.Values.
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Index 0 of segment.Elements is TS301, so the segment ID is not among the elements. Only
        /// positions that exist are assigned. With 5 elements, indices 0 to 4 fill
        /// ReferenceIdentification through MonetaryAmount1, and the other properties keep their
        /// current values (null on a fresh instance). Indices above 23 match no case and are
        /// ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count;i++)
            {
                var el = segment.Elements[i];
                switch(i)
                {
                    case 0 : ReferenceIdentification = GetValue(el); break; // TS301
                    case 1 : FacilityCodeValue = GetValue(el); break; // TS302
                    case 2 : Date = GetValue(el); break; // TS303
                    case 3 : Quantity1 = GetValue(el); break; // TS304
                    case 4 : MonetaryAmount1 = GetValue(el); break; // TS305
                    case 5 : MonetaryAmount2 = GetValue(el); break; // TS306
                    case 6 : MonetaryAmount3 = GetValue(el); break; // TS307
                    case 7 : MonetaryAmount4 = GetValue(el); break; // TS308
                    case 8 : MonetaryAmount5 = GetValue(el); break; // TS309
                    case 9 : MonetaryAmount6 = GetValue(el); break; // TS310
                    case 10: MonetaryAmount7 = GetValue(el); break; // TS311
                    case 11: MonetaryAmount8 = GetValue(el); break; // TS312
                    case 12: MonetaryAmount9 = GetValue(el); break; // TS313
                    case 13: MonetaryAmount10 = GetValue(el); break; // TS314
                    case 14: MonetaryAmount11 = GetValue(el); break; // TS315
                    case 15: MonetaryAmount12 = GetValue(el); break; // TS316
                    case 16: MonetaryAmount13 = GetValue(el); break; // TS317
                    case 17: MonetaryAmount14 = GetValue(el); break; // TS318
                    case 18: MonetaryAmount15 = GetValue(el); break; // TS319
                    case 19: MonetaryAmount16 = GetValue(el); break; // TS320
                    case 20: MonetaryAmount17 = GetValue(el); break; // TS321
                    case 21: MonetaryAmount18 = GetValue(el); break; // TS322
                    // Index 22 goes to Quantity2 and index 23 to MonetaryAmount19. This matches
                    // the order Write emits.
                    case 22: Quantity2 = GetValue(el); break; // TS323
                    case 23: MonetaryAmount19 = GetValue(el); break; // TS324

                }
            }
        }
    }

    /// <summary>
    /// Holds four elements in fixed order: payer sequence code, reference, coordination code and
    /// service type code.
    /// </summary>
    public class COB : DocumentSegment
    {
        public COB()
        {
            this.Name = "COB";
        }
        public string PayerResponsibilitySequenceNumberCode{ get; set; }
        public string ReferenceIdentification{ get; set; }
        public string CoordinationOfBenefitsCode{ get; set; }
        public string ServiceTypeCode{ get; set; }


        /// <summary>
        /// Emits the ID followed by COB01 to COB04, in the same order Load reads them.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("COB");
            w.Values.Add(this.PayerResponsibilitySequenceNumberCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.CoordinationOfBenefitsCode);
            w.Values.Add(this.ServiceTypeCode);
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Assigns by position only. A segment with two elements sets
        /// PayerResponsibilitySequenceNumberCode and ReferenceIdentification, and leaves
        /// CoordinationOfBenefitsCode and ServiceTypeCode as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0;i < segment.Elements.Count;i ++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0 : 
                        PayerResponsibilitySequenceNumberCode = GetValue(el);
                        break;
                    case 1 :
                        ReferenceIdentification = GetValue(el);
                        break;
                    case 2 : 
                        CoordinationOfBenefitsCode = GetValue(el);
                        break;
                    case 3 :
                        ServiceTypeCode = GetValue(el);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Holds six elements. Positions 1, 5 and 6 are composites held as objects with their own
    /// fields, and positions 2 to 4 are plain strings.
    /// </summary>
    public class CTX : DocumentSegment
    {
        /// <summary>
        /// The three composite objects are created here so that Write can call GetString on them
        /// and Load can assign their fields directly. If a caller sets one of these properties to
        /// null, Write throws a NullReferenceException when it reaches that composite.
        /// </summary>
        public CTX()
        {
            this.Name = "CTX";
            this.ContextIndentification = new ContextIndentification();
            this.PositionInSegment = new PositionInSegment();
            this.ReferenceInSegment = new ReferenceInSegment();
        }
        public ContextIndentification ContextIndentification { get; set; }
        public string SegmentIDCode { get; set; }
        public string SegmentPositionInTransactionSet { get; set; }
        public string LoopIdentifierCode { get; set; }
        public PositionInSegment PositionInSegment{ get; set; }
        public ReferenceInSegment ReferenceInSegment { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CTX");
            // Each composite is rendered by its own GetString with the composite terminator
            // character from w.Delimiters, so the composite still fills one element slot in
            // w.Values.
            w.Values.Add(ContextIndentification.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(SegmentIDCode);
            w.Values.Add(SegmentPositionInTransactionSet);
            w.Values.Add(LoopIdentifierCode);
            // Element 5. Like elements 1 and 6, it goes through GetString instead of being added
            // as a raw string.
            w.Values.Add(PositionInSegment.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(ReferenceInSegment.GetString(w.Delimiters.CompositeTerminatorCharacter));
            this.WriteToBuffer(w);

        }

        /// <summary>
        /// Positions 0, 4 and 5 are split into components, and 1 to 3 are copied as plain values.
        /// The composite objects are filled in place rather than replaced.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0;i < segment.Elements.Count;i ++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0 :
                        // Components are read only when the element is flagged Composite and has a
                        // component list. Otherwise ContextIndentification keeps whatever it held
                        // before.
                        if ((el.Composite) && (el.Elements != null))
                        {
                            // The component index picks the field: index 0 is ContextName and 1 is
                            // ContextReference. If there are three components, the third matches
                            // no case and is dropped.
                            for(int j = 0; j < el.Elements.Count;j++)
                            {
                                var celx = el.Elements[j];
                                switch(j)
                                {
                                    case 0 : ContextIndentification.ContextName = GetValue(celx); break;
                                    case 1 : ContextIndentification.ContextReference = GetValue(celx); break;
                                }
                            }
                        }
                        break;
                    case 1 : SegmentIDCode = GetValue(el); break;
                    case 2 : SegmentPositionInTransactionSet = GetValue(el); break;
                    case 3 : LoopIdentifierCode = GetValue(el); break;
                    case 4 :
                        // Same guard as position 0. Up to three components fill PositionInSegment,
                        // in the order element position, component position, repeat position.
                        if ((el.Composite) && (el.Elements != null))
                        {
                            for(int j = 0; j < el.Elements.Count;j++)
                            {
                                var celx = el.Elements[j];
                                switch(j)
                                {
                                    case 0 : PositionInSegment.ElementPositionInSegment = GetValue(celx); break;
                                    case 1 : PositionInSegment.ComponentDataElementPositionInComposite = GetValue(celx); break;
                                    case 2 : PositionInSegment.RepeatingDataElementPosition = GetValue(celx); break;
                                }
                            }
                        }
                        break;
                    // Position 5 takes up to two reference numbers. Any further components are
                    // ignored.
                    case 5 :
                        if ((el.Composite) && (el.Elements != null))
                        {
                            for(int j = 0; j < el.Elements.Count;j++)
                            {
                                var celx = el.Elements[j];
                                switch(j)
                                {
                                    case 0 : ReferenceInSegment.DataElementReferenceNumber1 = GetValue(celx); break;
                                    case 1 : ReferenceInSegment.DataElementReferenceNumber2 = GetValue(celx); break;
                                }
                            }
                        }
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Holds 14 elements, CLP01 to CLP14. The three monetary amounts sit at positions 3 to 5,
    /// between the status code and the filing indicator code.
    /// </summary>
    public class CLP : DocumentSegment
    {
        public CLP()
        {
            this.Name = "CLP";
        }
        public string ClaimSubmitterIdentifier{ get; set; }
        public string ClaimStatusCode{ get; set; }
        public string MonetaryAmount1{ get; set; }
        public string MonetaryAmount2{ get; set; }
        public string MonetaryAmount3{ get; set; }
        public string ClaimFilingIndicatorCode{ get; set; }
        public string ReferenceIdentification{ get; set; }
        public string FacilityCodeValue{ get; set; }
        public string ClaimFrequencyTypeCode{ get; set; }
        public string PatientStatusCode{ get; set; }
        public string DiagnosisRelatedGroupCode{ get; set; }
        public string Quantity{ get; set; }
        public string Percentage{ get; set; }
        public string YesNoConditionOrResponseCode{ get; set; }

        /// <summary>
        /// Emits the ID followed by the 14 properties in element order. This sequence must match
        /// the case numbers in Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CLP");
            w.Values.Add(this.ClaimSubmitterIdentifier);
            w.Values.Add(this.ClaimStatusCode);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.MonetaryAmount2);
            w.Values.Add(this.MonetaryAmount3);
            w.Values.Add(this.ClaimFilingIndicatorCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.FacilityCodeValue);
            w.Values.Add(this.ClaimFrequencyTypeCode);
            w.Values.Add(this.PatientStatusCode);
            w.Values.Add(this.DiagnosisRelatedGroupCode);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.Percentage);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            this.WriteToBuffer(w);
        }
        /// <summary>
        /// Maps index i to CLP(i+1). For example, index 2 fills MonetaryAmount1 (CLP03). Missing
        /// trailing elements leave their properties unchanged, and extra elements are skipped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0 : ClaimSubmitterIdentifier = GetValue(el); break; //CLP01
                    case 1 : ClaimStatusCode = GetValue(el); break; // CLP02
                    case 2 : MonetaryAmount1 = GetValue(el); break; // CLP03
                    case 3 : MonetaryAmount2 = GetValue(el); break; // CLP04
                    case 4 : MonetaryAmount3 = GetValue(el); break; // CLP05
                    case 5 : ClaimFilingIndicatorCode = GetValue(el); break; // CLP06
                    case 6 : ReferenceIdentification = GetValue(el); break; // CLP07
                    case 7 : FacilityCodeValue = GetValue(el); break; // CLP08
                    case 8 : ClaimFrequencyTypeCode = GetValue(el); break; // CLP09
                    case 9 : PatientStatusCode = GetValue(el); break; // CLP10
                    case 10 : DiagnosisRelatedGroupCode = GetValue(el); break; // CLP11
                    case 11 : Quantity = GetValue(el); break; // CLP12
                    case 12 : Percentage = GetValue(el); break; // CLP13
                    case 13 : YesNoConditionOrResponseCode = GetValue(el); break; // CLP14
                }
            }
        }
    }

    /// <summary>
    /// Holds 12 elements. The numbered pairs split around other fields, for example Quantity1 at
    /// CR202 but Quantity2 at CR206, so a suffix does not give the position.
    /// </summary>
    public class CR2 : DocumentSegment
    {
        public CR2()
        {
            this.Name = "CR2";
        }
        public string Count{ get; set; }
        public string Quantity1{ get; set; }
        public string SubluxationLevelCode1{ get; set; }
        public string SubluxationLevelCode2{ get; set; }
        public string UnitOrBasisForMeasurementCode{ get; set; }
        public string Quantity2{ get; set; }
        public string Quantity3{ get; set; }
        public string NatureOfConditionCode{ get; set; }
        public string YesNoConditionOrResponseCode1{ get; set; }
        public string Description1{ get; set; }
        public string Description2{ get; set; }
        public string YesNoConditionOrResponseCode2{ get; set; }

        /// <summary>
        /// Emits the ID and then CR201 through CR212 in order. Swapping any two lines swaps their
        /// element positions in the output.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CR2");
            w.Values.Add(this.Count);
            w.Values.Add(this.Quantity1);
            w.Values.Add(this.SubluxationLevelCode1);
            w.Values.Add(this.SubluxationLevelCode2);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.Quantity2);
            w.Values.Add(this.Quantity3);
            w.Values.Add(this.NatureOfConditionCode);
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.Description1);
            w.Values.Add(this.Description2);
            w.Values.Add(this.YesNoConditionOrResponseCode2);
            this.WriteToBuffer(w);
        }
        /// <summary>
        /// Assigns by index only, so a CR2 with 9 elements fills Count through
        /// YesNoConditionOrResponseCode1 and leaves the two descriptions and
        /// YesNoConditionOrResponseCode2 untouched.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0;i < segment.Elements.Count;i ++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0 : this.Count = GetValue(el); break; // CR201
                    case 1 : this.Quantity1 = GetValue(el); break; // CR202
                    case 2 : this.SubluxationLevelCode1 = GetValue(el); break; // CR203
                    case 3 : this.SubluxationLevelCode2 = GetValue(el); break; // CR204
                    case 4 : this.UnitOrBasisForMeasurementCode = GetValue(el); break; // CR205
                    case 5 : this.Quantity2 = GetValue(el); break; // CR206
                    case 6 : this.Quantity3 = GetValue(el); break; // CR207
                    case 7 : this.NatureOfConditionCode = GetValue(el); break; // CR208
                    case 8 : this.YesNoConditionOrResponseCode1 = GetValue(el); break; // CR209
                    case 9 : this.Description1 = GetValue(el); break; // CR210
                    case 10 : this.Description2 = GetValue(el); break; // CR211
                    case 11: this.YesNoConditionOrResponseCode2 = GetValue(el); break; // CR212
                }
            }
        }
    }
}
