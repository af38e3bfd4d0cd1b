/*
 * Converts an HI segment to and from twelve composite slots, each a HealthCareCodeInformation with
 * nine sub-fields. The constructor creates every slot up front, so Write can ask each one for its
 * composite string and Load can assign sub-fields directly. Write adds the literal id and then
 * slots 1 through 12 in order, passing the composite character from the write arguments. Load
 * walks the parsed elements, sends element position i to slot i+1, and copies each composite's
 * sub-elements by index. Position is the only link in both directions, so slot order and case
 * numbers must stay in step.
 */
using System.Text;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class HI : DocumentSegment
    {
        /// <summary>
        /// Every slot is created here because Write calls GetString on all twelve and Load writes
        /// into them directly. Setting a slot to null later makes Write throw a
        /// NullReferenceException when it reaches that slot, and Load throws too if a composite
        /// arrives for it.
        /// </summary>
        public HI()
        {
            Name = "HI";

            // Unfilled slots are still written, each as whatever GetString returns for an instance
            // with no values set.
            HealthCareCodeInformation1 = new HealthCareCodeInformation();
            HealthCareCodeInformation2 = new HealthCareCodeInformation();
            HealthCareCodeInformation3 = new HealthCareCodeInformation();
            HealthCareCodeInformation4 = new HealthCareCodeInformation();
            HealthCareCodeInformation5 = new HealthCareCodeInformation();
            HealthCareCodeInformation6 = new HealthCareCodeInformation();
            HealthCareCodeInformation7 = new HealthCareCodeInformation();
            HealthCareCodeInformation8 = new HealthCareCodeInformation();
            HealthCareCodeInformation9 = new HealthCareCodeInformation();
            HealthCareCodeInformation10 = new HealthCareCodeInformation();
            HealthCareCodeInformation11 = new HealthCareCodeInformation();
            HealthCareCodeInformation12 = new HealthCareCodeInformation();
        }

        /// <summary>
        /// The slot properties are settable, so a caller may swap in its own instance; Write then
        /// renders that replacement and Load fills it.
        /// </summary>
        public HealthCareCodeInformation HealthCareCodeInformation1 { get; set; }
        public HealthCareCodeInformation HealthCareCodeInformation2 { get; set; }
        public HealthCareCodeInformation HealthCareCodeInformation3 { get; set; }
        public HealthCareCodeInformation HealthCareCodeInformation4 { get; set; }
        public HealthCareCodeInformation HealthCareCodeInformation5 { get; set; }
        public HealthCareCodeInformation HealthCareCodeInformation6 { get; set; }
        public HealthCareCodeInformation HealthCareCodeInformation7 { get; set; }
        public HealthCareCodeInformation HealthCareCodeInformation8 { get; set; }
        public HealthCareCodeInformation HealthCareCodeInformation9 { get; set; }
        public HealthCareCodeInformation HealthCareCodeInformation10 { get; set; }
        public HealthCareCodeInformation HealthCareCodeInformation11 { get; set; }
        /// <summary>
        /// HealthCareCodeInformation12 is the last slot and matches element position 11 in Load, so
        /// a thirteenth element has no slot.
        /// </summary>
        public HealthCareCodeInformation HealthCareCodeInformation12 { get; set; }

        public override void Write(WriteArguments w)
        {
            // Base processing runs first, before the segment id or any composite is added.
            base.Write(w);

            // The id comes before the data values, so HealthCareCodeInformation1 directly follows
            // it here while Load reads that slot from element position 0.
            w.Values.Add("HI");
            // GetString receives the composite character, and whatever it returns goes into
            // w.Values as a single entry for the whole composite.
            w.Values.Add(HealthCareCodeInformation1.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(HealthCareCodeInformation2.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(HealthCareCodeInformation3.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(HealthCareCodeInformation4.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(HealthCareCodeInformation5.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(HealthCareCodeInformation6.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(HealthCareCodeInformation7.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(HealthCareCodeInformation8.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(HealthCareCodeInformation9.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(HealthCareCodeInformation10.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(HealthCareCodeInformation11.GetString(w.Delimiters.CompositeTerminatorCharacter));
            // This method always adds thirteen entries (the id plus twelve composites), however
            // many slots hold data.
            w.Values.Add(HealthCareCodeInformation12.GetString(w.Delimiters.CompositeTerminatorCharacter));

            // This runs once all thirteen entries are in place.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Fills slots from the parsed segment without clearing them first, so an instance that
        /// already holds data keeps every field the input does not reach. Elements past position 11
        /// and sub-elements past index 8 match no case and are dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {

                // Element position selects the slot: position i fills
                // HealthCareCodeInformation(i+1), so element 0 goes to slot 1 and element 11 to
                // slot 12.
                for (int i = 0; i < segment.Elements.Count; i++)
                {
                    var element = segment.Elements[i];
                    switch (i)
                    {
                        case 0:
                            // Both ifs and the for are unbraced, so they form one statement and
                            // the break below still belongs to case 0. A non-composite element, or
                            // one whose Elements is null, leaves slot 1 untouched.
                            if (element.Composite)
                                if (element.Elements != null)
                                    for (int x = 0; x < element.Elements.Count; x++)
                                    {
                                        // The sub-element index chooses the field. With
                                        // sub-elements [A, B], slot 1 gets CodeListQualifierCode
                                        // from A and IndustryCode1 from B, and its other seven
                                        // fields stay as they were.
                                        var child = element.Elements[x];
                                        switch (x)
                                        {
                                            // Index 0 feeds CodeListQualifierCode, and all twelve
                                            // slots below share this same nine-way index-to-field
                                            // mapping.
                                            case 0: HealthCareCodeInformation1.CodeListQualifierCode = GetValue(child);
                                                break;
                                            case 1: HealthCareCodeInformation1.IndustryCode1 = GetValue(child);
                                                break;
                                            case 2: HealthCareCodeInformation1.DateTimePeriodFormatQualifier = GetValue(child);
                                                break;
                                            case 3: HealthCareCodeInformation1.DateTimePeriod = GetValue(child);
                                                break;
                                            case 4: HealthCareCodeInformation1.MonetaryAmount = GetValue(child);
                                                break;
                                            case 5: HealthCareCodeInformation1.Quantity = GetValue(child);
                                                break;
                                            case 6: HealthCareCodeInformation1.VersionIdentifier = GetValue(child);
                                                break;
                                            case 7: HealthCareCodeInformation1.IndustryCode2 = GetValue(child);
                                                break;
                                            // Index 8 is the last one handled, so a tenth
                                            // sub-element falls through without effect.
                                            case 8: HealthCareCodeInformation1.YesNoConditionOrResponseCode = GetValue(child);
                                                break;
                                        }
                                    }
                            // This break is reached whether or not the composite checks passed,
                            // and it ends this element's handling.
                            break;
                        // Position 1 is the second data element and fills slot 2. Only a composite
                        // with a non-null sub-element list writes anything here.
                        case 1:
                            if (element.Composite)
                                if (element.Elements != null)
                                    for (int x = 0; x < element.Elements.Count; x++)
                                    {
                                        var child = element.Elements[x];
                                        switch (x)
                                        {
                                            case 0: HealthCareCodeInformation2.CodeListQualifierCode = GetValue(child);
                                                break;
                                            case 1: HealthCareCodeInformation2.IndustryCode1 = GetValue(child);
                                                break;
                                            case 2: HealthCareCodeInformation2.DateTimePeriodFormatQualifier = GetValue(child);
                                                break;
                                            case 3: HealthCareCodeInformation2.DateTimePeriod = GetValue(child);
                                                break;
                                            case 4: HealthCareCodeInformation2.MonetaryAmount = GetValue(child);
                                                break;
                                            case 5: HealthCareCodeInformation2.Quantity = GetValue(child);
                                                break;
                                            case 6: HealthCareCodeInformation2.VersionIdentifier = GetValue(child);
                                                break;
                                            case 7: HealthCareCodeInformation2.IndustryCode2 = GetValue(child);
                                                break;
                                            case 8: HealthCareCodeInformation2.YesNoConditionOrResponseCode = GetValue(child);
                                                break;
                                        }
                                    }
                            break;
                        // Position 2 maps to HealthCareCodeInformation3. For example, sub-elements
                        // [A, B, C, D] set its CodeListQualifierCode, IndustryCode1,
                        // DateTimePeriodFormatQualifier and DateTimePeriod in that order.
                        case 2:
                            if (element.Composite)
                                if (element.Elements != null)
                                    for (int x = 0; x < element.Elements.Count; x++)
                                    {
                                        var child = element.Elements[x];
                                        switch (x)
                                        {
                                            case 0: HealthCareCodeInformation3.CodeListQualifierCode = GetValue(child);
                                                break;
                                            case 1: HealthCareCodeInformation3.IndustryCode1 = GetValue(child);
                                                break;
                                            case 2: HealthCareCodeInformation3.DateTimePeriodFormatQualifier = GetValue(child);
                                                break;
                                            case 3: HealthCareCodeInformation3.DateTimePeriod = GetValue(child);
                                                break;
                                            case 4: HealthCareCodeInformation3.MonetaryAmount = GetValue(child);
                                                break;
                                            case 5: HealthCareCodeInformation3.Quantity = GetValue(child);
                                                break;
                                            case 6: HealthCareCodeInformation3.VersionIdentifier = GetValue(child);
                                                break;
                                            case 7: HealthCareCodeInformation3.IndustryCode2 = GetValue(child);
                                                break;
                                            case 8: HealthCareCodeInformation3.YesNoConditionOrResponseCode = GetValue(child);
                                                break;
                                        }
                                    }
                            break;
                        // Position 3 fills slot 4. A composite with an empty sub-element list runs
                        // the loop zero times and changes nothing.
                        case 3:
                            if (element.Composite)
                                if (element.Elements != null)
                                    for (int x = 0; x < element.Elements.Count; x++)
                                    {
                                        var child = element.Elements[x];
                                        switch (x)
                                        {
                                            case 0: HealthCareCodeInformation4.CodeListQualifierCode = GetValue(child);
                                                break;
                                            case 1: HealthCareCodeInformation4.IndustryCode1 = GetValue(child);
                                                break;
                                            case 2: HealthCareCodeInformation4.DateTimePeriodFormatQualifier = GetValue(child);
                                                break;
                                            case 3: HealthCareCodeInformation4.DateTimePeriod = GetValue(child);
                                                break;
                                            case 4: HealthCareCodeInformation4.MonetaryAmount = GetValue(child);
                                                break;
                                            case 5: HealthCareCodeInformation4.Quantity = GetValue(child);
                                                break;
                                            case 6: HealthCareCodeInformation4.VersionIdentifier = GetValue(child);
                                                break;
                                            case 7: HealthCareCodeInformation4.IndustryCode2 = GetValue(child);
                                                break;
                                            case 8: HealthCareCodeInformation4.YesNoConditionOrResponseCode = GetValue(child);
                                                break;
                                        }
                                    }
                            break;
                        // Position 4 fills slot 5. Five sub-elements reach MonetaryAmount at index
                        // 4 and leave Quantity and the later fields unchanged.
                        case 4:
                            if (element.Composite)
                                if (element.Elements != null)
                                    for (int x = 0; x < element.Elements.Count; x++)
                                    {
                                        var child = element.Elements[x];
                                        switch (x)
                                        {
                                            case 0: HealthCareCodeInformation5.CodeListQualifierCode = GetValue(child);
                                                break;
                                            case 1: HealthCareCodeInformation5.IndustryCode1 = GetValue(child);
                                                break;
                                            case 2: HealthCareCodeInformation5.DateTimePeriodFormatQualifier = GetValue(child);
                                                break;
                                            case 3: HealthCareCodeInformation5.DateTimePeriod = GetValue(child);
                                                break;
                                            case 4: HealthCareCodeInformation5.MonetaryAmount = GetValue(child);
                                                break;
                                            case 5: HealthCareCodeInformation5.Quantity = GetValue(child);
                                                break;
                                            case 6: HealthCareCodeInformation5.VersionIdentifier = GetValue(child);
                                                break;
                                            case 7: HealthCareCodeInformation5.IndustryCode2 = GetValue(child);
                                                break;
                                            case 8: HealthCareCodeInformation5.YesNoConditionOrResponseCode = GetValue(child);
                                                break;
                                        }
                                    }
                            break;
                        // Position 5 fills slot 6. When the element is not composite, nothing from
                        // it is read into this slot.
                        case 5:
                            if (element.Composite)
                                if (element.Elements != null)
                                    for (int x = 0; x < element.Elements.Count; x++)
                                    {
                                        var child = element.Elements[x];
                                        switch (x)
                                        {
                                            case 0: HealthCareCodeInformation6.CodeListQualifierCode = GetValue(child);
                                                break;
                                            case 1: HealthCareCodeInformation6.IndustryCode1 = GetValue(child);
                                                break;
                                            case 2: HealthCareCodeInformation6.DateTimePeriodFormatQualifier = GetValue(child);
                                                break;
                                            case 3: HealthCareCodeInformation6.DateTimePeriod = GetValue(child);
                                                break;
                                            case 4: HealthCareCodeInformation6.MonetaryAmount = GetValue(child);
                                                break;
                                            case 5: HealthCareCodeInformation6.Quantity = GetValue(child);
                                                break;
                                            case 6: HealthCareCodeInformation6.VersionIdentifier = GetValue(child);
                                                break;
                                            case 7: HealthCareCodeInformation6.IndustryCode2 = GetValue(child);
                                                break;
                                            case 8: HealthCareCodeInformation6.YesNoConditionOrResponseCode = GetValue(child);
                                                break;
                                        }
                                    }
                            break;
                        // Position 6 fills slot 7. A single sub-element sets only
                        // CodeListQualifierCode.
                        case 6:
                            if (element.Composite)
                                if (element.Elements != null)
                                    for (int x = 0; x < element.Elements.Count; x++)
                                    {
                                        var child = element.Elements[x];
                                        switch (x)
                                        {
                                            case 0: HealthCareCodeInformation7.CodeListQualifierCode = GetValue(child);
                                                break;
                                            case 1: HealthCareCodeInformation7.IndustryCode1 = GetValue(child);
                                                break;
                                            case 2: HealthCareCodeInformation7.DateTimePeriodFormatQualifier = GetValue(child);
                                                break;
                                            case 3: HealthCareCodeInformation7.DateTimePeriod = GetValue(child);
                                                break;
                                            case 4: HealthCareCodeInformation7.MonetaryAmount = GetValue(child);
                                                break;
                                            case 5: HealthCareCodeInformation7.Quantity = GetValue(child);
                                                break;
                                            case 6: HealthCareCodeInformation7.VersionIdentifier = GetValue(child);
                                                break;
                                            case 7: HealthCareCodeInformation7.IndustryCode2 = GetValue(child);
                                                break;
                                            case 8: HealthCareCodeInformation7.YesNoConditionOrResponseCode = GetValue(child);
                                                break;
                                        }
                                    }
                            break;
                        // Position 7 fills slot 8. Sub-element 6 lands in VersionIdentifier and
                        // sub-element 7 in IndustryCode2.
                        case 7:
                            if (element.Composite)
                                if (element.Elements != null)
                                    for (int x = 0; x < element.Elements.Count; x++)
                                    {
                                        var child = element.Elements[x];
                                        switch (x)
                                        {
                                            case 0: HealthCareCodeInformation8.CodeListQualifierCode = GetValue(child);
                                                break;
                                            case 1: HealthCareCodeInformation8.IndustryCode1 = GetValue(child);
                                                break;
                                            case 2: HealthCareCodeInformation8.DateTimePeriodFormatQualifier = GetValue(child);
                                                break;
                                            case 3: HealthCareCodeInformation8.DateTimePeriod = GetValue(child);
                                                break;
                                            case 4: HealthCareCodeInformation8.MonetaryAmount = GetValue(child);
                                                break;
                                            case 5: HealthCareCodeInformation8.Quantity = GetValue(child);
                                                break;
                                            case 6: HealthCareCodeInformation8.VersionIdentifier = GetValue(child);
                                                break;
                                            case 7: HealthCareCodeInformation8.IndustryCode2 = GetValue(child);
                                                break;
                                            case 8: HealthCareCodeInformation8.YesNoConditionOrResponseCode = GetValue(child);
                                                break;
                                        }
                                    }
                            break;
                        // Position 8 fills slot 9. Each assignment replaces the earlier value, so
                        // only fields the input reaches are overwritten.
                        case 8:
                            if (element.Composite)
                                if (element.Elements != null)
                                    for (int x = 0; x < element.Elements.Count; x++)
                                    {
                                        var child = element.Elements[x];
                                        switch (x)
                                        {
                                            case 0: HealthCareCodeInformation9.CodeListQualifierCode = GetValue(child);
                                                break;
                                            case 1: HealthCareCodeInformation9.IndustryCode1 = GetValue(child);
                                                break;
                                            case 2: HealthCareCodeInformation9.DateTimePeriodFormatQualifier = GetValue(child);
                                                break;
                                            case 3: HealthCareCodeInformation9.DateTimePeriod = GetValue(child);
                                                break;
                                            case 4: HealthCareCodeInformation9.MonetaryAmount = GetValue(child);
                                                break;
                                            case 5: HealthCareCodeInformation9.Quantity = GetValue(child);
                                                break;
                                            case 6: HealthCareCodeInformation9.VersionIdentifier = GetValue(child);
                                                break;
                                            case 7: HealthCareCodeInformation9.IndustryCode2 = GetValue(child);
                                                break;
                                            case 8: HealthCareCodeInformation9.YesNoConditionOrResponseCode = GetValue(child);
                                                break;
                                        }
                                    }
                            break;
                        // Position 9 fills slot 10, which keeps the same i+1 rule as the earlier
                        // cases.
                        case 9:
                            if (element.Composite)
                                if (element.Elements != null)
                                    for (int x = 0; x < element.Elements.Count; x++)
                                    {
                                        var child = element.Elements[x];
                                        switch (x)
                                        {
                                            case 0: HealthCareCodeInformation10.CodeListQualifierCode = GetValue(child);
                                                break;
                                            case 1: HealthCareCodeInformation10.IndustryCode1 = GetValue(child);
                                                break;
                                            case 2: HealthCareCodeInformation10.DateTimePeriodFormatQualifier = GetValue(child);
                                                break;
                                            case 3: HealthCareCodeInformation10.DateTimePeriod = GetValue(child);
                                                break;
                                            case 4: HealthCareCodeInformation10.MonetaryAmount = GetValue(child);
                                                break;
                                            case 5: HealthCareCodeInformation10.Quantity = GetValue(child);
                                                break;
                                            case 6: HealthCareCodeInformation10.VersionIdentifier = GetValue(child);
                                                break;
                                            case 7: HealthCareCodeInformation10.IndustryCode2 = GetValue(child);
                                                break;
                                            case 8: HealthCareCodeInformation10.YesNoConditionOrResponseCode = GetValue(child);
                                                break;
                                        }
                                    }
                            break;
                        // Position 10 fills slot 11.
                        case 10:
                            if (element.Composite)
                                if (element.Elements != null)
                                    for (int x = 0; x < element.Elements.Count; x++)
                                    {
                                        var child = element.Elements[x];
                                        switch (x)
                                        {
                                            case 0: HealthCareCodeInformation11.CodeListQualifierCode = GetValue(child);
                                                break;
                                            case 1: HealthCareCodeInformation11.IndustryCode1 = GetValue(child);
                                                break;
                                            case 2: HealthCareCodeInformation11.DateTimePeriodFormatQualifier = GetValue(child);
                                                break;
                                            case 3: HealthCareCodeInformation11.DateTimePeriod = GetValue(child);
                                                break;
                                            case 4: HealthCareCodeInformation11.MonetaryAmount = GetValue(child);
                                                break;
                                            case 5: HealthCareCodeInformation11.Quantity = GetValue(child);
                                                break;
                                            case 6: HealthCareCodeInformation11.VersionIdentifier = GetValue(child);
                                                break;
                                            case 7: HealthCareCodeInformation11.IndustryCode2 = GetValue(child);
                                                break;
                                            case 8: HealthCareCodeInformation11.YesNoConditionOrResponseCode = GetValue(child);
                                                break;
                                        }
                                    }
                            break;
                        // Position 11 is the last one handled and fills slot 12. The switch has no
                        // default, so in a segment with thirteen or more elements the extras are
                        // skipped.
                        case 11:
                            if (element.Composite)
                                if (element.Elements != null)
                                    for (int x = 0; x < element.Elements.Count; x++)
                                    {
                                        var child = element.Elements[x];
                                        switch (x)
                                        {
                                            case 0: HealthCareCodeInformation12.CodeListQualifierCode = GetValue(child);
                                                break;
                                            case 1: HealthCareCodeInformation12.IndustryCode1 = GetValue(child);
                                                break;
                                            case 2: HealthCareCodeInformation12.DateTimePeriodFormatQualifier = GetValue(child);
                                                break;
                                            case 3: HealthCareCodeInformation12.DateTimePeriod = GetValue(child);
                                                break;
                                            case 4: HealthCareCodeInformation12.MonetaryAmount = GetValue(child);
                                                break;
                                            case 5: HealthCareCodeInformation12.Quantity = GetValue(child);
                                                break;
                                            case 6: HealthCareCodeInformation12.VersionIdentifier = GetValue(child);
                                                break;
                                            case 7: HealthCareCodeInformation12.IndustryCode2 = GetValue(child);
                                                break;
                                            case 8: HealthCareCodeInformation12.YesNoConditionOrResponseCode = GetValue(child);
                                                break;
                                        }
                                    }
                            break;
                    }
                }
            
        }
    }
}
