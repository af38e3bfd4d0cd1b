using System.Data.Common;

namespace SolnoVel.Docs.x4010;

/// <summary>
/// Carrier Detail Equipment Information
/// To specify identifying information
/// </summary>
public class GF : DocumentSegment
{
    /// <summary>
    /// The segment tag lives in the inherited Name, which is why no data element here uses that
    /// name.
    /// </summary>
    public GF() => Name = "GF";
    /// <summary>
    /// M, ID #2: Reference Identification Qualifier
    /// </summary>
    public string ReferenceIdentificationQualifier { get; set; }
    /// <summary>
    /// M, AN #15: Reference Identification
    /// </summary>
    public string ReferenceIdentification { get; set; }
    /// <summary>
    /// M, AN #30: Contract Number
    /// Contract number designated by the carrier.
    /// </summary>
    public string ContractNumber { get; set; }
    /// <summary>
    /// M, N2 #10: Monetary Amount
    /// Total charges or fees due to carrier for shipment
    /// </summary>
    public string MonetaryAmount { get; set; }
    /// <summary>
    /// X, ID #2: Reference Identification Qualifier
    /// </summary>
    public string ReferenceIdentificationQualifier1 { get; set; }
    /// <summary>
    /// X, AN #15: Reference Identification
    /// </summary>
    public string ReferenceIdentification1 { get; set; }
    /// <summary>
    /// X, AN #3: Release Number
    /// Contract number designated by the user of the equipment. (This is frequently not
    /// assigned; in such case, the contract number is entered into GF04.)
    /// </summary>
    public string ReleaseNumber { get; set; }
    /// <summary>
    /// X, ET #2: Reference Identification Qualifier
    /// </summary>
    public string ReferenceIdentificationQualifier2 { get; set; }
    /// <summary>
    /// X, AN #15: Reference Identification
    /// </summary>
    public string ReferenceIdentification2 { get; set; }
    /// <summary>
    /// Each property is added even when it is null, so every element keeps its position. If two
    /// lines swap, the values come back under the wrong properties when read. That is because Load
    /// assigns by index: ReleaseNumber is case 6 and is written seventh, right after the tag.
    /// </summary>
    public override void Write(WriteArguments w)
    {
        base.Write(w);
        // The tag is added before the elements, so index 0 in Load is the first value added after
        // this line.
        w.Values.Add("GF");
        w.Values.Add(ReferenceIdentificationQualifier);
        w.Values.Add(ReferenceIdentification);
        w.Values.Add(ContractNumber);
        w.Values.Add(MonetaryAmount);
        w.Values.Add(ReferenceIdentificationQualifier1);
        w.Values.Add(ReferenceIdentification1);
        w.Values.Add(ReleaseNumber);
        w.Values.Add(ReferenceIdentificationQualifier2);
        w.Values.Add(ReferenceIdentification2);

        // Sends the queued values out only after all nine elements have been added.
        base.WriteToBuffer(w);
    }

    /// <summary>
    /// Reads by position, so this order must stay the same as Write. Elements beyond index 8 are
    /// dropped. If a segment is shorter, the trailing properties keep their earlier values instead
    /// of being cleared.
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement z = segment.Elements[i];
            switch (i)
            {
                case 0: ReferenceIdentificationQualifier = GetValue(z); break;
                case 1: ReferenceIdentification = GetValue(z); break;
                case 2: ContractNumber = GetValue(z); break;
                case 3: MonetaryAmount = GetValue(z); break;
                case 4: ReferenceIdentificationQualifier1 = GetValue(z); break;
                case 5: ReferenceIdentification1 = GetValue(z); break;
                case 6: ReleaseNumber = GetValue(z); break;
                case 7: ReferenceIdentificationQualifier2 = GetValue(z); break;
                case 8: ReferenceIdentification2 = GetValue(z); break;
            }
        }
    }
}
