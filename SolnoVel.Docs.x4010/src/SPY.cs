/*
 * Carries the SPY segment as three string properties. Load reads them from parsed elements by
 * position, and Write adds the SPY tag and then those three values in the same order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SPY : DocumentSegment
    {
        public SPY()
        {
            this.Name = "SPY";
        }
        
        /// <summary>
        /// OPTIONAL (ACTION CODE)
        /// </summary>
        public string ActionCode { get; set; }

        /// <summary>
        /// Scope of Power of Attorney Certification Identification Code
        /// </summary>
        public string ScopeOfPowerOfAttorneyIdentificationCode { get; set; }

        /// <summary>
        /// description
        /// </summary>
        public string Description { get; set; }


        public override void Write(WriteArguments w)
        {
            // The base call first, then the tag, then action code, scope code and description, in
            // the order Load assigns them.
            base.Write(w);
            w.Values.Add("SPY");
            w.Values.Add(ActionCode);
            w.Values.Add(ScopeOfPowerOfAttorneyIdentificationCode);
            w.Values.Add(Description);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 2 are ignored, and any property without an element keeps its
            // prior value.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.ActionCode = GetValue(element);
                        break;
                    case 1:
                        this.ScopeOfPowerOfAttorneyIdentificationCode = GetValue(element);
                        break;
                    case 2:
                        this.Description = GetValue(element);
                        break;
                }
            }
        }
    }

}
