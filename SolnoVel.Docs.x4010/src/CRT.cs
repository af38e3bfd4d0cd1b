/*
 * Represents a CRT segment of ten elements, two of which are CompositeUnitOfMeasure objects while
 * the rest are strings. Write flattens each composite into a single value using the writer's
 * CompositeTerminatorCharacter delimiter and queues it among the strings. Load hands the matching
 * elements to the composites' Init instead of reading a string. Both methods follow one element
 * order.
 */
namespace SolnoVel.Docs.x4010;

public class CRT : DocumentSegment
{
    #region Constructors
    public CRT()
    {
        Name = "CRT";

        // Both composites are created here because Write and Load call members on them without a
        // null check; assigning null to either property makes those calls throw.
        this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();

        this.CompositeUnitOfMeasure1 = new CompositeUnitOfMeasure();
    }

    #endregion
    #region Properties
    public string ReportTypeCode { get; set; }

    public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

    public CompositeUnitOfMeasure CompositeUnitOfMeasure1 { get; set; }

    public string BreakdownStructureDetailCode { get; set; }

    public string ActionCode { get; set; }

    public string RateOrValueTypeCode { get; set; }

    public string ContractActionCode { get; set; }

    public string ProgramTypeCode { get; set; }

    public string FreeformDescription { get; set; }

    public string SecurityLevelCode { get; set; }
    #endregion

    #region Methods
    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("CRT");
        w.Values.Add(ReportTypeCode);
        // GetString turns the composite into one value, so it takes a single position, the second
        // value after the tag.
        w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
        w.Values.Add(this.CompositeUnitOfMeasure1.GetString(w.Delimiters.CompositeTerminatorCharacter));
        w.Values.Add(BreakdownStructureDetailCode);
        w.Values.Add(ActionCode);
        w.Values.Add(RateOrValueTypeCode);
        w.Values.Add(ContractActionCode);
        w.Values.Add(ProgramTypeCode);
        w.Values.Add(FreeformDescription);
        w.Values.Add(SecurityLevelCode);

        WriteToBuffer(w);
    }

    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement element = segment.Elements[i];

            switch (i)
            {
                case 0:
                    ReportTypeCode = GetValue(element);
                    break;
                case 1:
                    // Init is passed the raw element and this segment and works on the instance
                    // made in the constructor; the composite is not replaced on load.
                    this.CompositeUnitOfMeasure.Init(element, this);
                    break;
                case 2:
                    // The second composite, at index 2, is handled the same way.
                    this.CompositeUnitOfMeasure1.Init(element, this);
                    break;
                case 3:
                    BreakdownStructureDetailCode = GetValue(element);
                    break;
                case 4:
                    ActionCode = GetValue(element);
                    break;
                case 5:
                    RateOrValueTypeCode = GetValue(element);
                    break;
                case 6:
                    ContractActionCode = GetValue(element);
                    break;
                case 7:
                    ProgramTypeCode = GetValue(element);
                    break;
                case 8:
                    FreeformDescription = GetValue(element);
                    break;
                case 9:
                    SecurityLevelCode = GetValue(element);
                    break;
            }
        }
    }
    #endregion
}
