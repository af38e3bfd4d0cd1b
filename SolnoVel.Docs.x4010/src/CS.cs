/*
 * Maps the eighteen elements of a CS segment to string properties. Write queues the two-letter tag
 * and then every property in declaration order before calling WriteToBuffer. Load assigns parsed
 * elements by position using that same order, so the two must change together.
 */
namespace SolnoVel.Docs.x4010;

public class CS : DocumentSegment
{
    #region Constructors
    public CS()
    {
        Name = "CS";
    }

    #endregion
    #region Properties
    public string ContractNumber { get; set; }

    public string ChangeOrderSequenceNumber { get; set; }

    public string ReleaseNumber { get; set; }

    /// <summary>
    /// ReferenceIdentificationQualifier and ReferenceIdentification are a pair at cases 3 and 4,
    /// stored without any check between them.
    /// </summary>
    public string ReferenceIdentificationQualifier { get; set; }

    public string ReferenceIdentification { get; set; }

    public string PurchaseOrderNumber { get; set; }

    public string SpecialServicesCode { get; set; }

    public string FOBPointCode { get; set; }

    /// <summary>
    /// Percent and Percent1 are separate elements at cases 8 and 9; only their order tells them
    /// apart.
    /// </summary>
    public string Percent { get; set; }

    public string Percent1 { get; set; }

    public string MonetaryAmount { get; set; }

    public string TermsTypeCode { get; set; }

    /// <summary>
    /// SpecialServicesCode1 sits at case 12, far from SpecialServicesCode at case 6, so the suffix
    /// says nothing about adjacency; the same goes for TermsTypeCode at 11 and TermsTypeCode1 at
    /// 15.
    /// </summary>
    public string SpecialServicesCode1 { get; set; }

    public string UnitOrBasisForMeasurementCode { get; set; }

    /// <summary>
    /// Prices and amounts remain text; nothing here converts or validates them.
    /// </summary>
    public string UnitPrice { get; set; }

    public string TermsTypeCode1 { get; set; }

    public string YesNoConditionOrResponseCode { get; set; }

    public string YesNoConditionOrResponseCode1 { get; set; }
    #endregion

    #region Methods
    public override void Write(WriteArguments w)
    {
        base.Write(w);

        // The tag leads, so the property for Load case i is value i+1 after it; UnitPrice, case
        // 14, is the fifteenth.
        w.Values.Add("CS");
        w.Values.Add(ContractNumber);
        w.Values.Add(ChangeOrderSequenceNumber);
        w.Values.Add(ReleaseNumber);
        w.Values.Add(ReferenceIdentificationQualifier);
        w.Values.Add(ReferenceIdentification);
        w.Values.Add(PurchaseOrderNumber);
        w.Values.Add(SpecialServicesCode);
        w.Values.Add(FOBPointCode);
        w.Values.Add(Percent);
        w.Values.Add(Percent1);
        w.Values.Add(MonetaryAmount);
        w.Values.Add(TermsTypeCode);
        w.Values.Add(SpecialServicesCode1);
        w.Values.Add(UnitOrBasisForMeasurementCode);
        w.Values.Add(UnitPrice);
        w.Values.Add(TermsTypeCode1);
        w.Values.Add(YesNoConditionOrResponseCode);
        w.Values.Add(YesNoConditionOrResponseCode1);

        // Runs only after the tag and all eighteen values are queued.
        WriteToBuffer(w);
    }

    public override void Load(LightWeightSegment segment)
    {
        // A segment of six elements sets ContractNumber through PurchaseOrderNumber and leaves the
        // other twelve properties as they were.
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement element = segment.Elements[i];

            // Indexes above 17 match nothing and are discarded.
            switch (i)
            {
                case 0:
                    ContractNumber = GetValue(element);
                    break;
                case 1:
                    ChangeOrderSequenceNumber = GetValue(element);
                    break;
                case 2:
                    ReleaseNumber = GetValue(element);
                    break;
                case 3:
                    ReferenceIdentificationQualifier = GetValue(element);
                    break;
                case 4:
                    ReferenceIdentification = GetValue(element);
                    break;
                case 5:
                    PurchaseOrderNumber = GetValue(element);
                    break;
                case 6:
                    SpecialServicesCode = GetValue(element);
                    break;
                case 7:
                    FOBPointCode = GetValue(element);
                    break;
                case 8:
                    Percent = GetValue(element);
                    break;
                case 9:
                    Percent1 = GetValue(element);
                    break;
                case 10:
                    MonetaryAmount = GetValue(element);
                    break;
                case 11:
                    TermsTypeCode = GetValue(element);
                    break;
                case 12:
                    SpecialServicesCode1 = GetValue(element);
                    break;
                case 13:
                    UnitOrBasisForMeasurementCode = GetValue(element);
                    break;
                case 14:
                    UnitPrice = GetValue(element);
                    break;
                case 15:
                    TermsTypeCode1 = GetValue(element);
                    break;
                case 16:
                    YesNoConditionOrResponseCode = GetValue(element);
                    break;
                // Last slot, matched to the final Add in Write.
                case 17:
                    YesNoConditionOrResponseCode1 = GetValue(element);
                    break;
            }
        }
    }
    #endregion
}
