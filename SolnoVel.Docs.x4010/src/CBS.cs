/*
 * Represents the CBS segment with two plain string elements and one composite unit-of-measure
 * element that is held as its own object.
 */
using System;
using System.Text;
using SolnoVel;
using System.Xml.Serialization;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// SEGMENT "CBS" - Cube Specifications
    /// </summary>
    public class CBS : SolnoVel.DocumentSegment
    {
    
        //-- BEGIN SEGMENT --
        //Name: Cube Specifications
        //Code: CBS

        public CBS()
        {
            this.Name = "CBS";
            // The composite is created here because Write calls GetString on it and Load calls
            // Init on it, and neither checks it for null first.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }
        //Name: Assigned Identification
        public System.String AssignedIdentification { get; set; }
        //Name: Quantity
        public System.String Quantity { get; set; }
        //Name: Composite Unit Of Measure
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CBS");
            w.Values.Add(this.AssignedIdentification);
            w.Values.Add(this.Quantity);
            // The composite becomes a single value, built with the separator taken from
            // w.Delimiters, so it occupies one element position.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0: this.AssignedIdentification = GetValue(el); break;
                    case 1: this.Quantity = GetValue(el); break;
                    // Element 2 is passed, along with this segment, to the existing composite's
                    // Init instead of replacing the object.
                    case 2: this.CompositeUnitOfMeasure.Init(el, this); break;
                    default:
                        break;
                }
            }
        }
        //-- END SEGMENT --
    }
}
