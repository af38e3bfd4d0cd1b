/*
 * Maps a three-element BMG segment. Load assigns elements 0, 1 and 2 to TransactionSetPurposeCode,
 * Description and TransactionTypeCode, and Write emits the tag followed by those three values in
 * the same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class BMG : DocumentSegment
    {
        public BMG()
        {
            Name = "BMG";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string Description { get; set; }
        public string TransactionTypeCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BMG");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(Description);
            w.Values.Add(TransactionTypeCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A fourth or later element matches no case and is dropped, and missing elements leave
            // their properties as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        TransactionSetPurposeCode = GetValue(element);
                        break;

                    case 1:
                        Description = GetValue(element);
                        break;

                    case 2:
                        TransactionTypeCode = GetValue(element);
                        break;

                    default: break;
                }
            }
        }
    }
}
