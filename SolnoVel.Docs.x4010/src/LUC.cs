/*
 * Converts a four-element LUC segment to and from properties. Element 2 is a composite held in a
 * CompositeUseOfProceeds object: the constructor creates it, Load fills it in place through Init,
 * and Write renders it with GetString.
 */
namespace SolnoVel.Docs.x4010
{
    public class LUC : DocumentSegment
    {
        public LUC()
        {
            this.Name = "LUC";
            // Must stay non-null, since both methods call into it without checking.
            this.CompositeUseOfProceeds = new CompositeUseOfProceeds();
        }

        public string LoanDocumentationTypeCode { get; set; }

        public string LoanPurposeCode { get; set; }

        public CompositeUseOfProceeds CompositeUseOfProceeds { get; set; }

        public string RiskOfLossCode { get; set; }

        /// <summary>
        /// The tag is entry 0, so the composite is entry 3 and RiskOfLossCode is entry 4.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LUC");
            w.Values.Add(LoanDocumentationTypeCode);
            w.Values.Add(LoanPurposeCode);
            w.Values.Add(CompositeUseOfProceeds.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(RiskOfLossCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Indices past 3 are ignored. Missing elements leave earlier values in place, and that
        /// includes whatever the composite already held if element 2 is absent.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        LoanDocumentationTypeCode = GetValue(element);
                        break;
                    case 1:
                        LoanPurposeCode = GetValue(element);
                        break;
                    case 2:
                        CompositeUseOfProceeds.Init(element, this);
                        break;
                    case 3:
                        RiskOfLossCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
