/*
 * Defines five X12 segment types (ISA, SE, AMT, IDC, CR3). Each runs base.Write, appends its ID
 * and element values in position order to w.Values, calls WriteToBuffer, and loads by mapping
 * element index to property. Two segments depend on flags in WriteArguments. ISA can route every
 * value through PadDataValue with a per-element width. SE can replace its stored count with the
 * writer's NumberSegmentsCreated. Load ignores both flags and stores each element as GetValue
 * returns it.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    /// <summary>
    /// Holds 16 elements. Two separate qualifier properties, InterchangeIDQualifier1 and 2, precede
    /// the sender ID and the receiver ID.
    /// </summary>
    public sealed class ISA : DocumentSegment
    {
        public ISA()
        {
            this.Name = "ISA";
        }
        public string AuthorizationInformationQualifier { get; set; }
        public string AuthorizationInformation { get; set; }
        public string SecurityInformationQualifier { get; set; }
        public string SecurityInformation { get; set; }
        public string InterchangeIDQualifier1 { get; set; }
        public string InterchangeSenderID { get; set; }
        public string InterchangeIDQualifier2 { get; set; }
        public string InterchangeReceiverID { get; set; }
        public string InterchangeDate { get; set; }
        public string InterchangeTime { get; set; }
        public string RepetitionSeparator { get; set; }
        public string InterchangeControlVersionNumber { get; set; }
        public string InterchangeControlNumber { get; set; }
        public string AcknowledgmentRequested { get; set; }
        public string InterchangeUsageIndicator { get; set; }
        public string ComponentElementSeparator { get; set; }

        /// <summary>
        /// Both branches add the same 16 properties in the same order after the ID. They differ
        /// only in whether each value passes through PadDataValue first.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ISA");
            // Chosen once per write, so within one segment either every element is padded or none
            // is.
            if (w.PadISAElementValues)
            {
                // Each call passes the element's width twice and a space as the pad character. The
                // widths across the 16 elements add up to 86: 2, 10, 2, 10, 2, 15, 2, 15, 6, 4, 1,
                // 5, 9, 1, 1, 1.
                w.Values.Add(PadDataValue(2, 2, AuthorizationInformationQualifier, ' '));
                w.Values.Add(PadDataValue(10, 10, AuthorizationInformation, ' '));
                w.Values.Add(PadDataValue(2, 2, SecurityInformationQualifier, ' '));
                w.Values.Add(PadDataValue(10, 10, SecurityInformation, ' '));
                w.Values.Add(PadDataValue(2, 2, InterchangeIDQualifier1, ' '));
                // The sender and receiver IDs both take width 15. Their qualifiers take width 2.
                w.Values.Add(PadDataValue(15, 15, InterchangeSenderID, ' '));
                w.Values.Add(PadDataValue(2, 2, InterchangeIDQualifier2, ' '));
                w.Values.Add(PadDataValue(15, 15, InterchangeReceiverID, ' '));
                w.Values.Add(PadDataValue(6, 6, InterchangeDate, ' '));
                w.Values.Add(PadDataValue(4, 4, InterchangeTime, ' '));
                w.Values.Add(PadDataValue(1, 1, RepetitionSeparator, ' '));
                w.Values.Add(PadDataValue(5, 5, InterchangeControlVersionNumber, ' '));
                w.Values.Add(PadDataValue(9, 9, InterchangeControlNumber, ' '));
                w.Values.Add(PadDataValue(1, 1, AcknowledgmentRequested, ' '));
                w.Values.Add(PadDataValue(1, 1, InterchangeUsageIndicator, ' '));
                w.Values.Add(PadDataValue(1, 1, ComponentElementSeparator, ' '));
            }
            else
            {
                // Values are added exactly as stored, with no width handling, so any sizing is up
                // to the caller.
                w.Values.Add(AuthorizationInformationQualifier);
                w.Values.Add(AuthorizationInformation);
                w.Values.Add(SecurityInformationQualifier);
                w.Values.Add(SecurityInformation);
                w.Values.Add(InterchangeIDQualifier1);
                w.Values.Add(InterchangeSenderID);
                w.Values.Add(InterchangeIDQualifier2);
                w.Values.Add(InterchangeReceiverID);
                w.Values.Add(InterchangeDate);
                w.Values.Add(InterchangeTime);
                w.Values.Add(RepetitionSeparator);
                w.Values.Add(InterchangeControlVersionNumber);
                w.Values.Add(InterchangeControlNumber);
                w.Values.Add(AcknowledgmentRequested);
                w.Values.Add(InterchangeUsageIndicator);
                w.Values.Add(ComponentElementSeparator);
            }
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Assigns positions 0 to 15 in the same order Write emits them. Elements past index 15 are
        /// ignored, and missing ones leave their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0;i < segment.Elements.Count;i ++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0 : AuthorizationInformationQualifier = GetValue(e); break;
                    case 1 : AuthorizationInformation = GetValue(e);break;
                    case 2 : SecurityInformationQualifier = GetValue(e); break;
                    case 3 : SecurityInformation = GetValue(e); break;
                    case 4 : InterchangeIDQualifier1 = GetValue(e); break;
                    case 5 : InterchangeSenderID = GetValue(e); break;
                    case 6 : InterchangeIDQualifier2 = GetValue(e); break;
                    case 7 : InterchangeReceiverID = GetValue(e); break;
                    case 8 : InterchangeDate = GetValue(e); break;
                    case 9 : InterchangeTime = GetValue(e); break;
                    case 10 : RepetitionSeparator = GetValue(e); break;
                    case 11 : InterchangeControlVersionNumber = GetValue(e); break;
                    case 12 : InterchangeControlNumber = GetValue(e); break;
                    case 13 : AcknowledgmentRequested = GetValue(e); break;
                    case 14 : InterchangeUsageIndicator = GetValue(e); break;
                    case 15: ComponentElementSeparator = GetValue(e); break;
                }
            }
        }
    }

    /// <summary>
    /// Holds two elements: the segment count (SE01) and the transaction set control number (SE02).
    /// </summary>
    public class SE : DocumentSegment
    {
        public SE()
        {
            this.Name = "SE";
        }

        public string NumberOfIncludedSegments { get; set; }
        public string TransactionSetControlNumber { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SE");
            // When AutoPlaceNumOfSegments is set, SE01 is the writer's NumberSegmentsCreated at
            // the moment SE is written, and NumberOfIncludedSegments is ignored. For example, a
            // counter of 12 writes "12" even if the property holds "10".
            if (w.AutoPlaceNumOfSegments) {
                w.Values.Add(w.NumberSegmentsCreated.ToString());
            }
            else
            {
                // Without the flag, the stored string is written as is. It can be null if it was
                // never set or loaded.
                w.Values.Add(this.NumberOfIncludedSegments);
            }
            w.Values.Add(this.TransactionSetControlNumber);
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Always loads SE01 into NumberOfIncludedSegments. A later write with
        /// AutoPlaceNumOfSegments set can therefore emit a count that differs from the loaded one.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i = 0;i < segment.Elements.Count;i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0 : NumberOfIncludedSegments = GetValue(el); break; //SE01
                    case 1 : TransactionSetControlNumber = GetValue(el); break; //SE02
                }
            }
        }
    }

    /// <summary>
    /// Holds three elements: qualifier code, amount and credit/debit flag. The amount stays a
    /// string and is never parsed here.
    /// </summary>
    public class AMT : DocumentSegment
    {
        public AMT()
        {
            this.Name = "AMT";
        }

        public string AmountQualifierCode { get; set; }
        public string MonetaryAmount { get; set; }
        public string CreditDebitFlagCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("AMT");
            w.Values.Add(this.AmountQualifierCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.CreditDebitFlagCode);
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Maps indices 0 to 2 to AMT01 to AMT03. A two-element AMT leaves CreditDebitFlagCode as
        /// it was.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0;i < segment.Elements.Count;i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0 : this.AmountQualifierCode = GetValue(el); break; //AMT01
                    case 1 : this.MonetaryAmount = GetValue(el); break; // AMT02
                    case 2 : this.CreditDebitFlagCode = GetValue(el); break; // AMT03
                }
            }
        }
    }

    /// <summary>
    /// Holds four elements in fixed order. Quantity is kept as a string, so its format is whatever
    /// was loaded or assigned.
    /// </summary>
    public class IDC : DocumentSegment
    {
        public IDC()
        {
            this.Name = "IDC";
        }

        public string PlanCoverageDescription { get; set; }
        public string IdentificationCardTypeCode { get; set; }
        public string Quantity { get; set; }
        public string ActionCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IDC");
            w.Values.Add(this.PlanCoverageDescription);
            w.Values.Add(this.IdentificationCardTypeCode);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.ActionCode);
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Assigns IDC01 to IDC04 by index only, and ignores any element past index 3.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0;i < segment.Elements.Count;i ++)
            {
                var el = segment.Elements[i];
                switch (i)
                { 
                    case 0 : this.PlanCoverageDescription = GetValue(el); break; // IDC01
                    case 1 : this.IdentificationCardTypeCode = GetValue(el); break; // IDC02
                    case 2 : this.Quantity = GetValue(el); break; // IDC03
                    case 3 : this.ActionCode = GetValue(el); break; // IDC04
                }
            }
        }
    }

    /// <summary>
    /// Holds five elements, CR301 to CR305, written and loaded in the same order.
    /// </summary>
    public class CR3 : DocumentSegment
    {
        public CR3()
        {
            this.Name = "CR3";
        }

        public string CertificationTypeCode { get; set; }
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string Quantity { get; set; }
        public string InsulinDependentCode { get; set; }
        public string Description { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CR3");
            w.Values.Add(this.CertificationTypeCode);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.InsulinDependentCode);
            w.Values.Add(this.Description);
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Index 4 is the last mapped position (Description). Shorter segments leave the later
        /// properties untouched.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0 : this.CertificationTypeCode = GetValue(el); break; // CR301
                    case 1 : this.UnitOrBasisForMeasurementCode = GetValue(el); break; // CR302
                    case 2 : this.Quantity = GetValue(el); break; // CR303
                    case 3 : this.InsulinDependentCode = GetValue(el); break; // CR304
                    case 4 : this.Description = GetValue(el); break; // CR305
                }
            }
        }
    }
}
