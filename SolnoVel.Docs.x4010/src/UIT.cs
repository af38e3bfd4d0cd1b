/*
 * Holds one UIT segment as strings plus one composite unit of measure, and moves it both ways.
 * Write pushes the tag and three fields in fixed order into the shared value list before handing
 * off to WriteToBuffer. Load reads parsed elements back by position.
 */
namespace SolnoVel.Docs.x4010;

public class UIT : DocumentSegment
{
    public UIT()
    {
        Name = "UIT";
        // Created here so that Write and Load have an instance to call GetString and Init on.
        CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
    }

    public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

    public string UnitPrice { get; set; }

    public string BasisOfUnitPriceCodeID { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("UIT");
        w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
        w.Values.Add(UnitPrice);
        w.Values.Add(BasisOfUnitPriceCodeID);

        base.WriteToBuffer(w);
    }


    public override void Load(LightWeightSegment segment)
    {
        for (var i = 0; i < segment.Elements.Count; i++)
        {
            var element = segment.Elements[i];
            switch (i)
            {
                case 0:
                    CompositeUnitOfMeasure.Init(element, this);
                    break;
                case 1:
                    UnitPrice = GetValue(element);
                    break;
                case 2:
                    BasisOfUnitPriceCodeID = GetValue(element);
                    break;
            }
        }
    }
}
