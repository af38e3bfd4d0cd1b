/*
 * Maps an SVD segment between element positions and typed properties. Write queues the tag and
 * then six values in a fixed order onto the shared write arguments, and finishes with the base
 * buffer step. Load reads the elements back by index into the same slots. The composite procedure
 * identifier is an object, not a string: Write serializes it with the composite terminator taken
 * from the delimiters, and Load fills it through Init with this segment passed in.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class SVD : DocumentSegment
    {
        public SVD()
        {
            Name = "SVD";
            // Built here because Write and Load both call members on this object directly, so
            // setting the property to null makes either of them throw NullReferenceException.
            CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
        }

        public string IdentificationCode { get; set; }
        public string MonetaryAmount { get; set; }
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }
        public string ProductServiceID { get; set; }
        public string Quantity { get; set; }
        public string AssignedNumber { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SVD");
            w.Values.Add(IdentificationCode);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(ProductServiceID);
            w.Values.Add(Quantity);
            w.Values.Add(AssignedNumber);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        IdentificationCode = GetValue(el);
                        break;
                    case 1:
                        MonetaryAmount = GetValue(el);
                        break;
                    case 2:
                        CompositeMedicalProcedureIdentifier.Init(el, this);
                        break;
                    case 3:
                        ProductServiceID = GetValue(el);
                        break;
                    case 4:
                        Quantity = GetValue(el);
                        break;
                    case 5:
                        AssignedNumber = GetValue(el);
                        break;
                }
            }
        }
    }
}
