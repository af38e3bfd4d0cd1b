/*
 * Holds the ten data elements of a UM segment as properties, two of them composites, and converts
 * between them and a lightweight segment's element list. Load reads elements by position into the
 * properties. Write emits the segment name followed by the same properties in the same positional
 * order, so a value loaded at a given index is written back to the matching slot. The constructor
 * creates both composite objects, and Load and Write rely on them existing.
 */
using System.Text;


namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// Created by Typed5010Document's factory map under the key "UM".
    /// </summary>
    public class UM: DocumentSegment
    {
        public UM()
        {
            this.Name = "UM";
            // Both composites are created up front because Load fills their fields in place and
            // Write calls GetString on them. Setting either property to null makes Write throw
            // NullReferenceException.
            this.HealthCareServiceLocation = new HealthCareServiceLocation();
            this.RelatedCausesInformation = new RelatedCausesInformation();
        }
        public string RequestCategoryCode { get; set; }
        public string CertificationTypeCode { get; set; }
        public string ServiceTypeCode { get; set; }
        public HealthCareServiceLocation HealthCareServiceLocation { get; set; }
        public RelatedCausesInformation RelatedCausesInformation { get; set; }
        public string LevelOfServiceCode { get; set; }
        public string CurrentHealthConditionCode { get; set; }
        public string PrognosisCode { get; set; }
        public string ReleaseOfInformationCode { get; set; }
        public string DelayReasonCode { get; set; }
        public override void Write(WriteArguments w)
        {
            // Values are collected between base.Write and WriteToBuffer, and their positions in
            // the list fix the output element order, so this sequence must not be rearranged.
            base.Write(w);
            // The name goes first, so Load's element index i lands at position i + 1 of Values.
            // For example, RequestCategoryCode goes at 1 and DelayReasonCode at 10.
            w.Values.Add("UM");
            w.Values.Add(this.RequestCategoryCode);
            w.Values.Add(this.CertificationTypeCode);
            w.Values.Add(this.ServiceTypeCode);
            // Each composite is flattened into one string using the composite separator from the
            // write arguments, not from this segment's own Delimiters.
            w.Values.Add(this.HealthCareServiceLocation.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.RelatedCausesInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.LevelOfServiceCode);
            w.Values.Add(this.CurrentHealthConditionCode);
            w.Values.Add(this.PrognosisCode);
            w.Values.Add(this.ReleaseOfInformationCode);
            w.Values.Add(this.DelayReasonCode);
            base.WriteToBuffer(w);
        }  //Method No. 0

        public override void Load(LightWeightSegment segment)
        {
            // Elements are matched by index alone. A shorter list leaves later properties
            // unchanged, and indices past 9 match no case and are ignored. For example, with 6
            // elements, indices 0–5 are set and PrognosisCode keeps its previous value.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.RequestCategoryCode = base.GetValue(e);
                        break;
                    case 1:
                        this.CertificationTypeCode = base.GetValue(e);
                        break;
                    case 2:
                        this.ServiceTypeCode = base.GetValue(e);
                        break;
                    case 3:
                        // Only a composite element is read here; a plain value at index 3 is
                        // skipped, leaving HealthCareServiceLocation as it was.
                        if (e.Composite)
                        {
                            // A composite with no component list is treated like an empty one,
                            // changing nothing.
                            if (e.Elements != null)
                            {
                                // Components are assigned into the existing object. A composite
                                // with fewer than three components keeps earlier values in the
                                // fields it does not reach, and components past index 2 are
                                // dropped.
                                for (int j = 0; j < e.Elements.Count; j++)
                                {
                                    LightWeightElement e1 = e.Elements[j];
                                    switch (j)
                                    {
                                        case 0:
                                            this.HealthCareServiceLocation.FacilityCodeValue = base.GetValue(e1);
                                            break;
                                        case 1:
                                            this.HealthCareServiceLocation.FacilityCodeQualifier = base.GetValue(e1);
                                            break;
                                        case 2:
                                            this.HealthCareServiceLocation.ClaimFrequencyTypeCode = base.GetValue(e1);
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                    case 4:
                        // A plain value at index 4 is likewise skipped, leaving
                        // RelatedCausesInformation untouched.
                        if (e.Composite)
                        {
                            if (e.Elements != null)
                            {
                                // Indexes 0–4 fill the five related-causes fields in order. Extra
                                // components are ignored, and fields with no component keep their
                                // prior values.
                                for (int j = 0; j < e.Elements.Count; j++)
                                {
                                    LightWeightElement e1 = e.Elements[j];
                                    switch (j)
                                    {
                                        case 0:
                                            this.RelatedCausesInformation.RelatedCausesCode1 = base.GetValue(e1);
                                            break;
                                        case 1:
                                            this.RelatedCausesInformation.RelatedCausesCode2 = base.GetValue(e1);
                                            break;
                                        case 2:
                                            this.RelatedCausesInformation.RelatedCausesCode3 = base.GetValue(e1);
                                            break;
                                        case 3:
                                            this.RelatedCausesInformation.StateOrProvinceCode = base.GetValue(e1);
                                            break;
                                        case 4:
                                            this.RelatedCausesInformation.CountryCode = base.GetValue(e1);
                                            break;
                                    }
                                }
                            }

                        }
                        break;
                    case 5:
                        this.LevelOfServiceCode = base.GetValue(e);
                        break;
                    case 6:
                        this.CurrentHealthConditionCode = base.GetValue(e);
                        break;
                    case 7:
                        this.PrognosisCode = base.GetValue(e);
                        break;
                    case 8:
                        this.ReleaseOfInformationCode = base.GetValue(e);
                        break;
                    case 9:
                        this.DelayReasonCode = base.GetValue(e);
                        break;
                }
            }
        }  //Method No. 1
    }
}
