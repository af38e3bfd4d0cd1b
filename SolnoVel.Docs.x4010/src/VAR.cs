/*
 * Represents a VAR segment made of an identification code, a reference and five credit-file
 * variation codes, all kept as strings. Write emits the tag followed by these seven fields in
 * order, and Load fills them by element index 0 to 6.
 */
namespace SolnoVel.Docs.x4010;

public class VAR : DocumentSegment
{
    public VAR()
    {
        Name = "VAR";
    }

    public string IdentificationCode { get; set; }

    public string ReferenceIdentification { get; set; }

    public string CreditFileVariationCode { get; set; }

    public string CreditFileVariationCode1 { get; set; }

    public string CreditFileVariationCode2 { get; set; }

    public string CreditFileVariationCode3 { get; set; }

    public string CreditFileVariationCode4 { get; set; }

    public override void Write(WriteArguments w)
    {
        base.Write(w);

        w.Values.Add("VAR");
        w.Values.Add(IdentificationCode);
        w.Values.Add(ReferenceIdentification);
        // The unnumbered variation code goes out first, then codes 1 to 4, at slots 3 through 7.
        // Blank or unset codes still add an entry to Values, which keeps later positions aligned.
        w.Values.Add(CreditFileVariationCode);
        w.Values.Add(CreditFileVariationCode1);
        w.Values.Add(CreditFileVariationCode2);
        w.Values.Add(CreditFileVariationCode3);
        w.Values.Add(CreditFileVariationCode4);

        base.WriteToBuffer(w);
    }


    public override void Load(LightWeightSegment segment)
    {
        // Only indices 0 through 6 are mapped. A segment with three elements sets just the
        // identification code, the reference and the first variation code.
        for (var i = 0; i < segment.Elements.Count; i++)
        {
            var element = segment.Elements[i];
            switch (i)
            {
                case 0:
                    IdentificationCode = GetValue(element);
                    break;
                case 1:
                    ReferenceIdentification = GetValue(element);
                    break;
                case 2:
                    CreditFileVariationCode = GetValue(element);
                    break;
                case 3:
                    CreditFileVariationCode1 = GetValue(element);
                    break;
                case 4:
                    CreditFileVariationCode2 = GetValue(element);
                    break;
                case 5:
                    CreditFileVariationCode3 = GetValue(element);
                    break;
                case 6:
                    CreditFileVariationCode4 = GetValue(element);
                    break;
            }
        }
    }
}
