/*
 * Represents a USD segment with twelve fields, two of which are separate CompositeUnitOfMeasure
 * instances. Write appends the tag and every field in order, flattening each composite with the
 * composite separator, then calls WriteToBuffer. Load walks the parsed elements and assigns each
 * one by index.
 */
namespace SolnoVel.Docs.x4010;

public class USD : DocumentSegment
{
    public USD()
    {
        Name = "USD";
        CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        // Two distinct instances are needed because the segment carries a unit of measure at two
        // positions. Sharing one object would let the second Init overwrite what the first loaded.
        CompositeUnitOfMeasure1 = new CompositeUnitOfMeasure();
    }

    public string RelationshipCode { get; set; }

    public string AssignedIdentification { get; set; }

    public string Rate { get; set; }

    public string Percent { get; set; }

    public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

    public string Quantity { get; set; }

    public string Quantity1 { get; set; }

    public string MonetaryAmount { get; set; }

    public string Amount { get; set; }

    public CompositeUnitOfMeasure CompositeUnitOfMeasure1 { get; set; }

    public string RangeMinimum { get; set; }

    public string RangeMaximum { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("USD");
        w.Values.Add(RelationshipCode);
        w.Values.Add(AssignedIdentification);
        w.Values.Add(Rate);
        w.Values.Add(Percent);
        // The first composite sits at slot 5 after the tag, matching Load index 4.
        w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
        w.Values.Add(Quantity);
        w.Values.Add(Quantity1);
        w.Values.Add(MonetaryAmount);
        w.Values.Add(Amount);
        // The second composite sits at slot 10 and is read back by Load index 9. A twelve-element
        // list fills everything, while a ten-element list stops after this composite and leaves
        // RangeMinimum and RangeMaximum untouched.
        w.Values.Add(CompositeUnitOfMeasure1.GetString(w.Delimiters.CompositeTerminatorCharacter));
        w.Values.Add(RangeMinimum);
        w.Values.Add(RangeMaximum);

        base.WriteToBuffer(w);
    }


    public override void Load(LightWeightSegment segment)
    {
        // Indices above 11 match no case and are skipped.
        for (var i = 0; i < segment.Elements.Count; i++)
        {
            var element = segment.Elements[i];
            switch (i)
            {
                case 0:
                    RelationshipCode = GetValue(element);
                    break;
                case 1:
                    AssignedIdentification = GetValue(element);
                    break;
                case 2:
                    Rate = GetValue(element);
                    break;
                case 3:
                    Percent = GetValue(element);
                    break;
                case 4:
                    CompositeUnitOfMeasure.Init(element, this);
                    break;
                case 5:
                    Quantity = GetValue(element);
                    break;
                case 6:
                    Quantity1 = GetValue(element);
                    break;
                case 7:
                    MonetaryAmount = GetValue(element);
                    break;
                case 8:
                    Amount = GetValue(element);
                    break;
                case 9:
                    CompositeUnitOfMeasure1.Init(element, this);
                    break;
                case 10:
                    RangeMinimum = GetValue(element);
                    break;
                case 11:
                    RangeMaximum = GetValue(element);
                    break;
            }
        }
    }
}
