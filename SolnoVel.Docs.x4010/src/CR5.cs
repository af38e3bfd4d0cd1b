/*
 * Carries the eighteen elements of a CR5 segment as plain strings and moves them in both
 * directions. Write queues the tag and then each property in a fixed order before WriteToBuffer
 * runs. Load fills the properties back from a parsed segment by element position. The two methods
 * share that positional layout, so adding, removing or reordering a property means editing both in
 * step.
 */
namespace SolnoVel.Docs.x4010;

public class CR5 : DocumentSegment
{
    #region Constructors
    public CR5()
    {
        Name = "CR5";
    }

    #endregion
    #region Properties
    /// <summary>
    /// Values are kept exactly as given, with no parsing or checks; suffixes such as Quantity1 to
    /// Quantity6 only tell repeated kinds apart, and position alone decides where each is written
    /// or read.
    /// </summary>
    public string CertificationTypeCode { get; set; }

    public string Quantity { get; set; }

    public string OxygenEquipmentTypeCode { get; set; }

    public string OxygenEquipmentTypeCode1 { get; set; }

    public string Description { get; set; }

    public string Quantity1 { get; set; }

    public string Quantity2 { get; set; }

    public string Quantity3 { get; set; }

    public string Description1 { get; set; }

    public string Quantity4 { get; set; }

    public string Quantity5 { get; set; }

    public string OxygenTestConditionCode { get; set; }

    public string OxygenTestFindingsCode { get; set; }

    public string OxygenTestFindingsCode1 { get; set; }

    public string OxygenTestFindingsCode2 { get; set; }

    public string Quantity6 { get; set; }

    public string OxygenDeliverySystemCode { get; set; }

    public string OxygenEquipmentTypeCode2 { get; set; }
    #endregion

    #region Methods
    public override void Write(WriteArguments w)
    {
        base.Write(w);

        // The tag comes first, so the property for Load case i follows it as value i+1; Quantity4,
        // case 9, is the tenth value after "CR5".
        w.Values.Add("CR5");
        // Every property is added whether or not it was set, so none is left out of the sequence.
        w.Values.Add(CertificationTypeCode);
        w.Values.Add(Quantity);
        w.Values.Add(OxygenEquipmentTypeCode);
        w.Values.Add(OxygenEquipmentTypeCode1);
        w.Values.Add(Description);
        w.Values.Add(Quantity1);
        w.Values.Add(Quantity2);
        w.Values.Add(Quantity3);
        w.Values.Add(Description1);
        w.Values.Add(Quantity4);
        w.Values.Add(Quantity5);
        w.Values.Add(OxygenTestConditionCode);
        w.Values.Add(OxygenTestFindingsCode);
        w.Values.Add(OxygenTestFindingsCode1);
        w.Values.Add(OxygenTestFindingsCode2);
        w.Values.Add(Quantity6);
        w.Values.Add(OxygenDeliverySystemCode);
        w.Values.Add(OxygenEquipmentTypeCode2);

        WriteToBuffer(w);
    }

    public override void Load(LightWeightSegment segment)
    {
        // Only the elements present are visited: a three-element segment sets
        // CertificationTypeCode, Quantity and OxygenEquipmentTypeCode, while the other fifteen
        // keep their earlier values, so reloading an instance can mix old and new data.
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement element = segment.Elements[i];

            // With no default case, any element past index 17 is read by the loop and dropped.
            switch (i)
            {
                case 0:
                    CertificationTypeCode = GetValue(element);
                    break;
                case 1:
                    Quantity = GetValue(element);
                    break;
                case 2:
                    OxygenEquipmentTypeCode = GetValue(element);
                    break;
                case 3:
                    OxygenEquipmentTypeCode1 = GetValue(element);
                    break;
                case 4:
                    Description = GetValue(element);
                    break;
                case 5:
                    Quantity1 = GetValue(element);
                    break;
                case 6:
                    Quantity2 = GetValue(element);
                    break;
                case 7:
                    Quantity3 = GetValue(element);
                    break;
                case 8:
                    Description1 = GetValue(element);
                    break;
                case 9:
                    Quantity4 = GetValue(element);
                    break;
                case 10:
                    Quantity5 = GetValue(element);
                    break;
                case 11:
                    OxygenTestConditionCode = GetValue(element);
                    break;
                case 12:
                    OxygenTestFindingsCode = GetValue(element);
                    break;
                case 13:
                    OxygenTestFindingsCode1 = GetValue(element);
                    break;
                case 14:
                    OxygenTestFindingsCode2 = GetValue(element);
                    break;
                case 15:
                    Quantity6 = GetValue(element);
                    break;
                case 16:
                    OxygenDeliverySystemCode = GetValue(element);
                    break;
                // Final position; it has to match the last Add in Write.
                case 17:
                    OxygenEquipmentTypeCode2 = GetValue(element);
                    break;
            }
        }
    }
    #endregion
}
