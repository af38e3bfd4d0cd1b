/*
 * Converts a PD segment between ten element positions and properties, one of which is a
 * CompositeUnitOfMeasure. Write adds the tag and each value in order, turns the composite into a
 * single string using the composite terminator from w.Delimiters, and then calls WriteToBuffer.
 * Load reads elements by index, passing index 2 and this segment to the composite's Init and the
 * rest to GetValue. The constructor creates the composite because both methods call into it
 * without a null check.
 */
using System.Text;


namespace SolnoVel.Docs.x4010
{
    public class PD : DocumentSegment
    {
        public PD()
        {
            base.Name = "PD";
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }
        public string UnitOfTimePeriodOrInterval { get; set; }
        public string Date { get; set; }
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        public string Quantity { get; set; }
        /// <summary>
        /// Name1 is a distinct element at index 4. base.Name holds the tag and is not assigned by
        /// Write or Load.
        /// </summary>
        public string Name1 { get; set; }
        public string Description { get; set; }
        public string BreakdownStructureDetailCode { get; set; }
        public string ReferenceIdentification { get; set; }
        /// <summary>
        /// Description1 at index 8 is separated from Description at index 5 only by position.
        /// </summary>
        public string Description1 { get; set; }
        public string ProposalDataDetailIdentifierCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PD");
            w.Values.Add(this.UnitOfTimePeriodOrInterval);
            w.Values.Add(this.Date);
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.Quantity);
            w.Values.Add(this.Name1);
            w.Values.Add(this.Description);
            w.Values.Add(this.BreakdownStructureDetailCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Description1);
            w.Values.Add(this.ProposalDataDetailIdentifierCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Three elements set UnitOfTimePeriodOrInterval, Date and the composite, and elements past
        /// index 9 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.UnitOfTimePeriodOrInterval = GetValue(element);
                        break;
                    case 1:
                        this.Date = GetValue(element);
                        break;
                    case 2:
                        // Init is called on the instance made in the constructor, so the property
                        // reference stays the same.
                        this.CompositeUnitOfMeasure.Init(element, this);
                        break;
                    case 3:
                        this.Quantity = GetValue(element);
                        break;
                    case 4:
                        this.Name1 = GetValue(element);
                        break;
                    case 5:
                        this.Description = GetValue(element);
                        break;
                    case 6:
                        this.BreakdownStructureDetailCode = GetValue(element);
                        break;
                    case 7:
                        this.ReferenceIdentification = GetValue(element);
                        break;
                    case 8:
                        this.Description1 = GetValue(element);
                        break;
                    case 9:
                        this.ProposalDataDetailIdentifierCode = GetValue(element);
                        break;
                }
            }
        }

    }
}
