/*
 * Maps a UM segment to ten positional fields, two of them composites, for writing and loading.
 * Write adds the tag and then each field in a fixed order. Load reads element i into the field
 * that Write places at slot i + 1, so the two lists must change together.
 */
namespace SolnoVel.Docs.x4010;

public class UM : DocumentSegment
{
    public UM()
    {
        Name = "UM";
        HealthCareServiceLocationInformation = new HealthCareServiceLocationInformation();
        // Both composites are built in the constructor so that Write can call GetString on them
        // and Load can call Init without creating them first.
        RelatedCausesInformation = new RelatedCausesInformation();
    }

    public string RequestCategoryCode { get; set; }

    public string CertificationTypeCode { get; set; }

    public string ServiceTypeCode { get; set; }

    public HealthCareServiceLocationInformation HealthCareServiceLocationInformation { get; set; }

    public RelatedCausesInformation RelatedCausesInformation { get; set; }

    public string LevelOfServiceCode { get; set; }

    public string CurrentHealthConditionCode { get; set; }

    public string PrognosisCode { get; set; }

    public string ReleaseOfInformationCode { get; set; }

    public string DelayReasonCode { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("UM");
        w.Values.Add(RequestCategoryCode);
        w.Values.Add(CertificationTypeCode);
        w.Values.Add(ServiceTypeCode);
        // Each composite is flattened to one value by GetString, using the composite separator
        // from the writer's delimiters, so all its parts fill a single entry in Values.
        w.Values.Add(HealthCareServiceLocationInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));
        w.Values.Add(RelatedCausesInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));
        w.Values.Add(LevelOfServiceCode);
        w.Values.Add(CurrentHealthConditionCode);
        w.Values.Add(PrognosisCode);
        w.Values.Add(ReleaseOfInformationCode);
        w.Values.Add(DelayReasonCode);

        base.WriteToBuffer(w);
    }


    public override void Load(LightWeightSegment segment)
    {
        // Elements past index 9 match no case and are dropped. A short segment leaves the later
        // fields as they were before Load.
        for (var i = 0; i < segment.Elements.Count; i++)
        {
            var element = segment.Elements[i];
            switch (i)
            {
                case 0:
                    RequestCategoryCode = GetValue(element);
                    break;
                case 1:
                    CertificationTypeCode = GetValue(element);
                    break;
                case 2:
                    ServiceTypeCode = GetValue(element);
                    break;
                case 3:
                    // Index 3 goes to the composite's Init, which also receives this segment,
                    // instead of going through GetValue.
                    HealthCareServiceLocationInformation.Init(element, this);
                    break;
                case 4:
                    RelatedCausesInformation.Init(element, this);
                    break;
                case 5:
                    LevelOfServiceCode = GetValue(element);
                    break;
                case 6:
                    CurrentHealthConditionCode = GetValue(element);
                    break;
                case 7:
                    PrognosisCode = GetValue(element);
                    break;
                case 8:
                    ReleaseOfInformationCode = GetValue(element);
                    break;
                case 9:
                    DelayReasonCode = GetValue(element);
                    break;
            }
        }
    }
}
