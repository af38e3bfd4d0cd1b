/*
 * Each class maps one segment to a flat run of string element values and back. The constructor
 * stores the segment tag in the inherited Name. Write passes the writer to the base class first,
 * then adds the tag and every property in a fixed order to w.Values, and calls WriteToBuffer last.
 * Load walks a parsed segment's Elements by index and assigns each one through GetValue. A
 * property's position in Write, counted after the tag, equals its case index in Load, so the two
 * must always be edited together.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Four data elements. Write produces five values, the tag plus the properties Load numbers 0
    /// to 3.
    /// </summary>
    public class AAA : DocumentSegment
    {
        /// <summary>
        /// Name gets the same literal that Write adds as its first value. If one is changed without
        /// the other, the written tag no longer matches Name.
        /// </summary>
        public AAA() { Name = "AAA"; }
        public string YesNoConditionOrResponseCode { get; set; }
        public string AgencyQualifierCode { get; set; }
        public string RejectReasonCode { get; set; }
        public string FollowupActionCode { get; set; }
        /// <summary>
        /// The call order matters. base.Write gets w before anything is added, then the tag and the
        /// elements follow, and WriteToBuffer runs only after every value for this segment has been
        /// added.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("AAA");
            // Null properties are still added, so this segment always adds five values whichever
            // elements are set, and later positions never shift.
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(AgencyQualifierCode);
            w.Values.Add(RejectReasonCode);
            w.Values.Add(FollowupActionCode);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// Load assigns by position only. With a two-element segment, only
        /// YesNoConditionOrResponseCode and AgencyQualifierCode change. RejectReasonCode and
        /// FollowupActionCode keep whatever they held before the call, because Load never resets
        /// them.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Count is the only bound. Indices past 3 match no case and are skipped, so extra
            // trailing elements are dropped without error.
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    // Index 0 is the first data element. It matches the value Write adds right
                    // after the tag, not the tag itself.
                    case 0:
                        // Every assignment goes through GetValue, so any handling of the raw
                        // element lives there, not in this method.
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 1:
                        AgencyQualifierCode = GetValue(element);
                        break;
                    case 2:
                        RejectReasonCode = GetValue(element);
                        break;
                    case 3:
                        FollowupActionCode = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Three data elements. Write emits four values and Load reads indices 0 to 2.
    /// </summary>
    public class ACD : DocumentSegment
    {
        /// <summary>
        /// The constructor sets the inherited Name to the same tag that Write adds first.
        /// </summary>
        public ACD() { Name = "ACD"; }
        public string AccountRelationshipCode { get; set; }
        public string RatingRemarksCode { get; set; }
        public string LoanTypeCode { get; set; }
        /// <summary>
        /// With the tag and three properties, this Write adds four values before WriteToBuffer
        /// runs.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ACD");
            w.Values.Add(AccountRelationshipCode);
            w.Values.Add(RatingRemarksCode);
            w.Values.Add(LoanTypeCode);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// With Elements.Count of 3, every property is replaced. With a count of 1, only
        /// AccountRelationshipCode changes, and RatingRemarksCode and LoanTypeCode stay as they
        /// were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AccountRelationshipCode = GetValue(element);
                        break;
                    case 1:
                        RatingRemarksCode = GetValue(element);
                        break;
                    // Case 2 is the last handled index, so a fourth element is ignored rather than
                    // rejected.
                    case 2:
                        LoanTypeCode = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// The largest segment here has 29 data elements, so Write emits 30 values including the tag
    /// and Load handles indices 0 through 28. Six leading elements are followed by ten qualifier/ID
    /// pairs and three trailing codes.
    /// </summary>
    public class ACK : DocumentSegment
    {
        public ACK() { Name = "ACK"; }
        public string LineItemStatusCode { get; set; }
        public string Quantity { get; set; }
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string DateTimeQualifier { get; set; }
        public string Date { get; set; }
        public string RequestReferenceNumber { get; set; }
        public string ProductServiceIDQualifier { get; set; }
        public string ProductServiceID { get; set; }
        public string ProductServiceIDQualifier1 { get; set; }
        public string ProductServiceID1 { get; set; }
        public string ProductServiceIDQualifier2 { get; set; }
        public string ProductServiceID2 { get; set; }
        public string ProductServiceIDQualifier3 { get; set; }
        public string ProductServiceID3 { get; set; }
        public string ProductServiceIDQualifier4 { get; set; }
        public string ProductServiceID4 { get; set; }
        public string ProductServiceIDQualifier5 { get; set; }
        public string ProductServiceID5 { get; set; }
        public string ProductServiceIDQualifier6 { get; set; }
        public string ProductServiceID6 { get; set; }
        public string ProductServiceIDQualifier7 { get; set; }
        public string ProductServiceID7 { get; set; }
        public string ProductServiceIDQualifier8 { get; set; }
        public string ProductServiceID8 { get; set; }
        public string ProductServiceIDQualifier9 { get; set; }
        public string ProductServiceID9 { get; set; }
        public string AgencyQualifierCode { get; set; }
        public string SourceSubqualifier { get; set; }
        public string IndustryCode { get; set; }
        /// <summary>
        /// The ten ProductServiceIDQualifier/ProductServiceID pairs are added qualifier first. Pair
        /// k, where the unnumbered pair is k = 0, occupies element indices 6 + 2k and 7 + 2k. For k
        /// = 3 that gives 12 and 13.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // base.Write receives w before the tag is added, so anything it places in w comes
            // ahead of this segment's values.
            base.Write(w);
            w.Values.Add("ACK");
            w.Values.Add(LineItemStatusCode);
            w.Values.Add(Quantity);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(DateTimeQualifier);
            w.Values.Add(Date);
            w.Values.Add(RequestReferenceNumber);
            // Each qualifier sits directly before the ID it pairs with. Inserting a value between
            // them would move every later element by one and break the indices Load relies on.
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
            w.Values.Add(ProductServiceIDQualifier9);
            w.Values.Add(ProductServiceID9);
            // AgencyQualifierCode, SourceSubqualifier and IndustryCode follow the last pair, at
            // indices 26, 27 and 28.
            w.Values.Add(AgencyQualifierCode);
            w.Values.Add(SourceSubqualifier);
            w.Values.Add(IndustryCode);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// Load mirrors Write's ordering: case n must name the property added as the (n+1)th value
        /// after the tag. Adding a property therefore means a new Add in Write and a new case in
        /// Load at the same position.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        LineItemStatusCode = GetValue(element);
                        break;
                    case 1:
                        Quantity = GetValue(element);
                        break;
                    case 2:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 3:
                        DateTimeQualifier = GetValue(element);
                        break;
                    case 4:
                        Date = GetValue(element);
                        break;
                    case 5:
                        RequestReferenceNumber = GetValue(element);
                        break;
                    // Cases 6 to 25 alternate qualifier and ID. Even indices take qualifiers and
                    // odd indices take IDs; for example, case 18 is ProductServiceIDQualifier6 and
                    // case 19 is ProductServiceID6.
                    case 6:
                        ProductServiceIDQualifier = GetValue(element);
                        break;
                    case 7:
                        ProductServiceID = GetValue(element);
                        break;
                    case 8:
                        ProductServiceIDQualifier1 = GetValue(element);
                        break;
                    case 9:
                        ProductServiceID1 = GetValue(element);
                        break;
                    case 10:
                        ProductServiceIDQualifier2 = GetValue(element);
                        break;
                    case 11:
                        ProductServiceID2 = GetValue(element);
                        break;
                    case 12:
                        ProductServiceIDQualifier3 = GetValue(element);
                        break;
                    case 13:
                        ProductServiceID3 = GetValue(element);
                        break;
                    case 14:
                        ProductServiceIDQualifier4 = GetValue(element);
                        break;
                    case 15:
                        ProductServiceID4 = GetValue(element);
                        break;
                    case 16:
                        ProductServiceIDQualifier5 = GetValue(element);
                        break;
                    case 17:
                        ProductServiceID5 = GetValue(element);
                        break;
                    case 18:
                        ProductServiceIDQualifier6 = GetValue(element);
                        break;
                    case 19:
                        ProductServiceID6 = GetValue(element);
                        break;
                    case 20:
                        ProductServiceIDQualifier7 = GetValue(element);
                        break;
                    case 21:
                        ProductServiceID7 = GetValue(element);
                        break;
                    case 22:
                        ProductServiceIDQualifier8 = GetValue(element);
                        break;
                    case 23:
                        ProductServiceID8 = GetValue(element);
                        break;
                    case 24:
                        ProductServiceIDQualifier9 = GetValue(element);
                        break;
                    case 25:
                        ProductServiceID9 = GetValue(element);
                        break;
                    // If a segment ends after the pairs (Count of 26), these three trailing
                    // properties keep their previous values.
                    case 26:
                        AgencyQualifierCode = GetValue(element);
                        break;
                    case 27:
                        SourceSubqualifier = GetValue(element);
                        break;
                    case 28:
                        IndustryCode = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Four data elements. Amount and Description are stored exactly as given strings, and this
    /// class applies no numeric formatting or validation.
    /// </summary>
    public class ACS : DocumentSegment
    {
        public ACS() { Name = "ACS"; }
        public string Amount { get; set; }
        public string SpecialChargeOrAllowanceCode { get; set; }
        public string Description { get; set; }
        public string ShipmentMethodOfPayment { get; set; }
        /// <summary>
        /// The tag plus four properties gives five values, added in the same order Load numbers
        /// them 0 to 3.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ACS");
            w.Values.Add(Amount);
            w.Values.Add(SpecialChargeOrAllowanceCode);
            w.Values.Add(Description);
            w.Values.Add(ShipmentMethodOfPayment);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// An empty Elements list skips the loop entirely and leaves all four properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        Amount = GetValue(element);
                        break;
                    case 1:
                        SpecialChargeOrAllowanceCode = GetValue(element);
                        break;
                    case 2:
                        Description = GetValue(element);
                        break;
                    case 3:
                        ShipmentMethodOfPayment = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Nine data elements. Name1 is a property of its own, separate from the inherited Name that
    /// the constructor sets to the tag.
    /// </summary>
    public class ACT : DocumentSegment
    {
        public ACT() { Name = "ACT"; }
        public string AccountNumber { get; set; }
        public string Name1 { get; set; }
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }
        public string AccountNumberQualifier { get; set; }
        public string AccountNumber1 { get; set; }
        public string Description { get; set; }
        public string PaymentMethodCode { get; set; }
        public string BenefitStatusCode { get; set; }
        /// <summary>
        /// Write adds ten values: the tag, then the nine properties in Load's index order 0 to 8.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ACT");
            w.Values.Add(AccountNumber);
            w.Values.Add(Name1);
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            // AccountNumber is element 0 and AccountNumber1 is element 5, with
            // AccountNumberQualifier right before it at 4.
            w.Values.Add(AccountNumberQualifier);
            w.Values.Add(AccountNumber1);
            w.Values.Add(Description);
            w.Values.Add(PaymentMethodCode);
            w.Values.Add(BenefitStatusCode);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AccountNumber = GetValue(element);
                        break;
                    // Element 1 fills Name1, not Name. Assigning it to Name would replace the tag
                    // value set in the constructor.
                    case 1:
                        Name1 = GetValue(element);
                        break;
                    case 2:
                        IdentificationCodeQualifier = GetValue(element);
                        break;
                    case 3:
                        IdentificationCode = GetValue(element);
                        break;
                    case 4:
                        AccountNumberQualifier = GetValue(element);
                        break;
                    case 5:
                        AccountNumber1 = GetValue(element);
                        break;
                    case 6:
                        Description = GetValue(element);
                        break;
                    case 7:
                        PaymentMethodCode = GetValue(element);
                        break;
                    case 8:
                        BenefitStatusCode = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Five data elements. Write's six values are the tag followed by the properties Load numbers 0
    /// to 4.
    /// </summary>
    public class AD1 : DocumentSegment
    {
        public AD1() { Name = "AD1"; }
        public string AdjustmentReasonCode { get; set; }
        public string MonetaryAmount { get; set; }
        public string AdjustmentReasonCodeCharacteristic { get; set; }
        public string FrequencyCode { get; set; }
        public string LateReasonCode { get; set; }
        /// <summary>
        /// MonetaryAmount is added second, as element 1, between the reason code and its
        /// characteristic.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("AD1");
            w.Values.Add(AdjustmentReasonCode);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(AdjustmentReasonCodeCharacteristic);
            w.Values.Add(FrequencyCode);
            w.Values.Add(LateReasonCode);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// Assignment is position-based. A segment with Count 2 sets AdjustmentReasonCode and
        /// MonetaryAmount and leaves the last three properties untouched.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AdjustmentReasonCode = GetValue(element);
                        break;
                    case 1:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 2:
                        AdjustmentReasonCodeCharacteristic = GetValue(element);
                        break;
                    case 3:
                        FrequencyCode = GetValue(element);
                        break;
                    case 4:
                        LateReasonCode = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Four data elements. Date and TestPeriodOrIntervalValue are stored as plain strings, and
    /// neither Write nor Load parses them.
    /// </summary>
    public class ADI : DocumentSegment
    {
        public ADI() { Name = "ADI"; }
        public string AnimalDispositionCode { get; set; }
        public string Date { get; set; }
        public string TestPeriodOrIntervalValue { get; set; }
        public string UnitOfTimePeriodOrInterval { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ADI");
            w.Values.Add(AnimalDispositionCode);
            w.Values.Add(Date);
            w.Values.Add(TestPeriodOrIntervalValue);
            w.Values.Add(UnitOfTimePeriodOrInterval);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// A segment with Count 4 sets every property. Elements at index 4 and beyond match no case
        /// and are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AnimalDispositionCode = GetValue(element);
                        break;
                    case 1:
                        Date = GetValue(element);
                        break;
                    case 2:
                        TestPeriodOrIntervalValue = GetValue(element);
                        break;
                    case 3:
                        UnitOfTimePeriodOrInterval = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Seventeen data elements, indices 0 to 16. The numbered repeats (MonetaryAmount1, Date1,
    /// Amount1, Amount2, Quantity1, Quantity2) are separate properties, each with its own position.
    /// </summary>
    public class ADJ : DocumentSegment
    {
        public ADJ() { Name = "ADJ"; }
        public string AdjustmentApplicationCode { get; set; }
        public string MonetaryAmount { get; set; }
        public string MonetaryAmount1 { get; set; }
        public string Date { get; set; }
        public string Date1 { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public string ProductServiceIDQualifier { get; set; }
        public string ProductServiceID { get; set; }
        public string Amount { get; set; }
        public string Amount1 { get; set; }
        public string Amount2 { get; set; }
        public string Quantity { get; set; }
        public string Quantity1 { get; set; }
        public string Quantity2 { get; set; }
        public string ReferenceIdentificationQualifier { get; set; }
        public string ReferenceIdentification { get; set; }
        /// <summary>
        /// Repeated kinds stay adjacent and in suffix order: Amount, Amount1 and Amount2 at indices
        /// 9, 10 and 11, and Quantity, Quantity1 and Quantity2 at 12, 13 and 14. Swapping two Adds
        /// would swap those values on output while Load still reads them in the old order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ADJ");
            w.Values.Add(AdjustmentApplicationCode);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(Date);
            w.Values.Add(Date1);
            w.Values.Add(Number);
            w.Values.Add(Description);
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            w.Values.Add(Amount);
            w.Values.Add(Amount1);
            w.Values.Add(Amount2);
            w.Values.Add(Quantity);
            w.Values.Add(Quantity1);
            w.Values.Add(Quantity2);
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AdjustmentApplicationCode = GetValue(element);
                        break;
                    case 1:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 2:
                        MonetaryAmount1 = GetValue(element);
                        break;
                    case 3:
                        Date = GetValue(element);
                        break;
                    case 4:
                        Date1 = GetValue(element);
                        break;
                    case 5:
                        Number = GetValue(element);
                        break;
                    case 6:
                        Description = GetValue(element);
                        break;
                    case 7:
                        ProductServiceIDQualifier = GetValue(element);
                        break;
                    case 8:
                        ProductServiceID = GetValue(element);
                        break;
                    // Cases 9 through 14 mirror the amount and quantity runs in Write. A segment
                    // with Count 12 fills the three amounts but leaves all three quantities and
                    // both reference properties untouched.
                    case 9:
                        Amount = GetValue(element);
                        break;
                    case 10:
                        Amount1 = GetValue(element);
                        break;
                    case 11:
                        Amount2 = GetValue(element);
                        break;
                    case 12:
                        Quantity = GetValue(element);
                        break;
                    case 13:
                        Quantity1 = GetValue(element);
                        break;
                    case 14:
                        Quantity2 = GetValue(element);
                        break;
                    // The reference qualifier at 15 is followed by its identifier at 16, the last
                    // handled index.
                    case 15:
                        ReferenceIdentificationQualifier = GetValue(element);
                        break;
                    case 16:
                        ReferenceIdentification = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Ten data elements: a status code followed by three groups. Date, Date1 and Time each lead a
    /// group and are followed by the TestPeriodOrIntervalValue and UnitOfTimePeriodOrInterval with
    /// the matching suffix.
    /// </summary>
    public class ADT : DocumentSegment
    {
        public ADT() { Name = "ADT"; }
        public string ParturitionStatusCode { get; set; }
        public string Date { get; set; }
        public string TestPeriodOrIntervalValue { get; set; }
        public string UnitOfTimePeriodOrInterval { get; set; }
        public string Date1 { get; set; }
        public string TestPeriodOrIntervalValue1 { get; set; }
        public string UnitOfTimePeriodOrInterval1 { get; set; }
        public string Time { get; set; }
        public string TestPeriodOrIntervalValue2 { get; set; }
        public string UnitOfTimePeriodOrInterval2 { get; set; }
        /// <summary>
        /// Each group is three values long, so group g (0 for Date, 1 for Date1, 2 for Time) starts
        /// at element 1 + 3g, which gives 1, 4 and 7.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ADT");
            w.Values.Add(ParturitionStatusCode);
            w.Values.Add(Date);
            w.Values.Add(TestPeriodOrIntervalValue);
            w.Values.Add(UnitOfTimePeriodOrInterval);
            w.Values.Add(Date1);
            w.Values.Add(TestPeriodOrIntervalValue1);
            w.Values.Add(UnitOfTimePeriodOrInterval1);
            w.Values.Add(Time);
            w.Values.Add(TestPeriodOrIntervalValue2);
            w.Values.Add(UnitOfTimePeriodOrInterval2);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        ParturitionStatusCode = GetValue(element);
                        break;
                    case 1:
                        Date = GetValue(element);
                        break;
                    case 2:
                        TestPeriodOrIntervalValue = GetValue(element);
                        break;
                    case 3:
                        UnitOfTimePeriodOrInterval = GetValue(element);
                        break;
                    case 4:
                        Date1 = GetValue(element);
                        break;
                    case 5:
                        TestPeriodOrIntervalValue1 = GetValue(element);
                        break;
                    case 6:
                        UnitOfTimePeriodOrInterval1 = GetValue(element);
                        break;
                    // Case 7 is Time, not a third date. The third group starts with this property
                    // and keeps the same interval-and-unit layout after it.
                    case 7:
                        Time = GetValue(element);
                        break;
                    case 8:
                        TestPeriodOrIntervalValue2 = GetValue(element);
                        break;
                    case 9:
                        UnitOfTimePeriodOrInterval2 = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Seven data elements. ServiceCharacteristicsQualifier appears twice: as itself at index 1 and
    /// as ServiceCharacteristicsQualifier1 at index 5.
    /// </summary>
    public class ADV : DocumentSegment
    {
        public ADV() { Name = "ADV"; }
        public string AgencyQualifierCode { get; set; }
        public string ServiceCharacteristicsQualifier { get; set; }
        public string RangeMinimum { get; set; }
        public string RangeMaximum { get; set; }
        public string Category { get; set; }
        public string ServiceCharacteristicsQualifier1 { get; set; }
        public string MeasurementValue { get; set; }
        /// <summary>
        /// The tag plus seven properties gives eight values. Category at index 4 separates the
        /// range pair from the second qualifier.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ADV");
            w.Values.Add(AgencyQualifierCode);
            w.Values.Add(ServiceCharacteristicsQualifier);
            w.Values.Add(RangeMinimum);
            w.Values.Add(RangeMaximum);
            w.Values.Add(Category);
            w.Values.Add(ServiceCharacteristicsQualifier1);
            w.Values.Add(MeasurementValue);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// RangeMinimum and RangeMaximum are loaded independently as strings at indices 2 and 3.
        /// Nothing here compares them.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AgencyQualifierCode = GetValue(element);
                        break;
                    case 1:
                        ServiceCharacteristicsQualifier = GetValue(element);
                        break;
                    case 2:
                        RangeMinimum = GetValue(element);
                        break;
                    case 3:
                        RangeMaximum = GetValue(element);
                        break;
                    case 4:
                        Category = GetValue(element);
                        break;
                    case 5:
                        ServiceCharacteristicsQualifier1 = GetValue(element);
                        break;
                    case 6:
                        MeasurementValue = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Four data elements. MonetaryAmount comes first at index 0, then the reason code, then the
    /// reference qualifier/identifier pair at 2 and 3.
    /// </summary>
    public class ADX : DocumentSegment
    {
        public ADX() { Name = "ADX"; }
        public string MonetaryAmount { get; set; }
        public string AdjustmentReasonCode { get; set; }
        public string ReferenceIdentificationQualifier { get; set; }
        public string ReferenceIdentification { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ADX");
            w.Values.Add(MonetaryAmount);
            w.Values.Add(AdjustmentReasonCode);
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// A segment with Count 2 sets the amount and reason code only, and the reference pair
        /// keeps its previous values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 1:
                        AdjustmentReasonCode = GetValue(element);
                        break;
                    case 2:
                        ReferenceIdentificationQualifier = GetValue(element);
                        break;
                    case 3:
                        ReferenceIdentification = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Three data elements. Write always adds four values including the tag, even when Quantity or
    /// the yes/no code is null.
    /// </summary>
    public class AEI : DocumentSegment
    {
        public AEI() { Name = "AEI"; }
        public string EquipmentDescriptionCode { get; set; }
        public string Quantity { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("AEI");
            w.Values.Add(EquipmentDescriptionCode);
            w.Values.Add(Quantity);
            w.Values.Add(YesNoConditionOrResponseCode);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// Quantity is element 1 and is kept as a string, so whatever GetValue returns is stored
        /// unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        EquipmentDescriptionCode = GetValue(element);
                        break;
                    case 1:
                        Quantity = GetValue(element);
                        break;
                    case 2:
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Five data elements, ending with IndustryCode at index 4.
    /// </summary>
    public class AES : DocumentSegment
    {
        public AES() { Name = "AES"; }
        public string AutomaticEquipmentIdentificationSiteStatusCode { get; set; }
        public string MovementTypeCode { get; set; }
        public string TrainTerminationStatusCode { get; set; }
        public string AutomaticEquipmentIdentificationCode { get; set; }
        public string IndustryCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("AES");
            w.Values.Add(AutomaticEquipmentIdentificationSiteStatusCode);
            w.Values.Add(MovementTypeCode);
            w.Values.Add(TrainTerminationStatusCode);
            w.Values.Add(AutomaticEquipmentIdentificationCode);
            w.Values.Add(IndustryCode);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// Extra elements beyond index 4 fall through the switch with no case and are not stored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AutomaticEquipmentIdentificationSiteStatusCode = GetValue(element);
                        break;
                    case 1:
                        MovementTypeCode = GetValue(element);
                        break;
                    case 2:
                        TrainTerminationStatusCode = GetValue(element);
                        break;
                    case 3:
                        AutomaticEquipmentIdentificationCode = GetValue(element);
                        break;
                    case 4:
                        IndustryCode = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Twelve data elements, indices 0 to 11. Quantity at 3 and Quantity1 at 10 are separate
    /// properties seven positions apart.
    /// </summary>
    public class AIN : DocumentSegment
    {
        public AIN() { Name = "AIN"; }
        public string TypeOfIncomeCode { get; set; }
        public string FrequencyCode { get; set; }
        public string MonetaryAmount { get; set; }
        public string Quantity { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public string ReferenceIdentification { get; set; }
        public string AmountQualifierCode { get; set; }
        public string TaxTreatmentCode { get; set; }
        public string EarningsRateOfPay { get; set; }
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string Quantity1 { get; set; }
        public string IndustryCode { get; set; }
        /// <summary>
        /// EarningsRateOfPay at 8 and UnitOrBasisForMeasurementCode at 9 sit just before Quantity1
        /// at 10. Keeping these Adds in this order keeps them aligned with Load's cases 8 to 10.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("AIN");
            w.Values.Add(TypeOfIncomeCode);
            w.Values.Add(FrequencyCode);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(Quantity);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(AmountQualifierCode);
            w.Values.Add(TaxTreatmentCode);
            w.Values.Add(EarningsRateOfPay);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Quantity1);
            w.Values.Add(IndustryCode);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// If a segment stops after index 5, the qualifier, tax, rate, unit, second quantity and
        /// industry properties keep their previous values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        TypeOfIncomeCode = GetValue(element);
                        break;
                    case 1:
                        FrequencyCode = GetValue(element);
                        break;
                    case 2:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 3:
                        Quantity = GetValue(element);
                        break;
                    case 4:
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 5:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 6:
                        AmountQualifierCode = GetValue(element);
                        break;
                    case 7:
                        TaxTreatmentCode = GetValue(element);
                        break;
                    case 8:
                        EarningsRateOfPay = GetValue(element);
                        break;
                    case 9:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 10:
                        Quantity1 = GetValue(element);
                        break;
                    case 11:
                        IndustryCode = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Two data elements. Write emits three values: the tag, FunctionalIdentifierCode and
    /// GroupControlNumber.
    /// </summary>
    public class AK1 : DocumentSegment
    {
        public AK1() { Name = "AK1"; }
        public string FunctionalIdentifierCode { get; set; }
        public string GroupControlNumber { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("AK1");
            w.Values.Add(FunctionalIdentifierCode);
            w.Values.Add(GroupControlNumber);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// GroupControlNumber is a string property, so this method does no numeric conversion of
        /// the control number.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        FunctionalIdentifierCode = GetValue(element);
                        break;
                    case 1:
                        GroupControlNumber = GetValue(element);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Same two-element shape as AK1, with a different tag and different properties.
    /// </summary>
    public class AK2 : DocumentSegment
    {
        public AK2() { Name = "AK2"; }
        public string TransactionSetIdentifierCode { get; set; }
        public string TransactionSetControlNumber { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("AK2");
            w.Values.Add(TransactionSetIdentifierCode);
            w.Values.Add(TransactionSetControlNumber);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// A segment with one element sets only TransactionSetIdentifierCode and leaves
        /// TransactionSetControlNumber as it was.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0; i<segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        TransactionSetIdentifierCode = GetValue(element);
                        break;
                    case 1:
                        TransactionSetControlNumber = GetValue(element);
                        break;
                }
            }
        }
    }
}
