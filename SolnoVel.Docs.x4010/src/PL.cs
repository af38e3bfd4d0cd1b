namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PL Proposal Cost Logic (X12 004010).
    /// To describe the cost logic used when pricing a particular aspect of a proposal.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PL : DocumentSegment
    {
        public PL()
        {
            base.Name = "PL";
            // Created here because Write calls GetString on it.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        /// <summary>Assigned Number (PL01)</summary>
        public string AssignedNumber { get; set; }
        /// <summary>Composite Unit of Measure (PL02)</summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        /// <summary>Name (PL03)</summary>
        public string Name1 { get; set; }
        /// <summary>Calculation Operation Code (PL04)</summary>
        public string CalculationOperationCode { get; set; }
        /// <summary>Description (PL05)</summary>
        public string Description { get; set; }
        /// <summary>Count (PL06)</summary>
        public string Count { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PL");
            w.Values.Add(this.AssignedNumber);
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.Name1);
            w.Values.Add(this.CalculationOperationCode);
            w.Values.Add(this.Description);
            w.Values.Add(this.Count);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Missing trailing elements leave their properties unchanged; extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.AssignedNumber = GetValue(element);
                        break;
                    case 1:
                        this.CompositeUnitOfMeasure.Init(element, this);
                        break;
                    case 2:
                        this.Name1 = GetValue(element);
                        break;
                    case 3:
                        this.CalculationOperationCode = GetValue(element);
                        break;
                    case 4:
                        this.Description = GetValue(element);
                        break;
                    case 5:
                        this.Count = GetValue(element);
                        break;
                }
            }
        }
    }
}
