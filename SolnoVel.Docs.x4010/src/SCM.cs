/*
 * Maps the SCM segment's four elements to ProductServiceID, Number, EvaluationRatingCode and
 * FreeFormMessage in that order, for both Load and Write. Write puts the SCM tag ahead of the
 * values.
 */
namespace SolnoVel.Docs.x4010
{
    public class SCM:DocumentSegment
    {
        public SCM()
        {
            Name = "SCM";
        }

        public string ProductServiceID { get; set; }

        public string Number { get; set; }

        public string EvaluationRatingCode { get; set; }

        public string FreeFormMessage { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SCM");
            w.Values.Add(ProductServiceID);
            w.Values.Add(Number);
            w.Values.Add(EvaluationRatingCode);
            // FreeFormMessage is added as the last value, and this method does no escaping of its
            // own on its text.
            w.Values.Add(FreeFormMessage);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A segment with more than four elements loses the extras, and a shorter one leaves
            // the later properties as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        ProductServiceID = GetValue(item);
                        break;
                    case 1:
                        Number = GetValue(item);
                        break;
                    case 2:
                        EvaluationRatingCode = GetValue(item);
                        break;
                    case 3:
                        FreeFormMessage = GetValue(item);
                        break;
                }
            }
        }
    }
}
