/*
 * Holds a six-element BEN segment as strings and converts it in both directions. Load and Write
 * agree on one order, PrimaryOrContingentCode through TypeOfAccountCode, which ties each property
 * to a fixed element position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BEN: DocumentSegment
    {
        public BEN()
        {
            Name = "BEN";
        }
        
        //PrimaryOrContingentCode
        public string PrimaryOrContingentCode { get; set; }
        //Percent
        public string Percent { get; set; }
        //IndividualRelationshipCode
        public string IndividualRelationshipCode { get; set; }
        //YesNoConditionOrResponseCode
        public string YesNoConditionOrResponseCode { get; set; }
        //YesNoConditionOrResponseCode1
        public string YesNoConditionOrResponseCode1 { get; set; }
        //TypeOfAccountCode
        public string TypeOfAccountCode { get; set; }

        

        /// <summary>
        /// Percent is passed through as text, not parsed, so whatever string was loaded or assigned
        /// is added to the value list unchanged.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BEN");
            
            w.Values.Add(this.PrimaryOrContingentCode);
            w.Values.Add(this.Percent);
            w.Values.Add(this.IndividualRelationshipCode);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.TypeOfAccountCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Indexes 0 to 5 map to the properties in declaration order. Further elements have no case
        /// and are ignored, and elements absent from a short segment leave their properties as
        /// before.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int x = 0; x < segment.Elements.Count; x++)
            {
                LightWeightElement y = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.PrimaryOrContingentCode = GetValue(y);
                        break;
                    case 1:
                        this.Percent = GetValue(y);
                        break;
                    case 2:
                        this.IndividualRelationshipCode = GetValue(y);
                        break;
                    case 3:
                        this.YesNoConditionOrResponseCode = GetValue(y);
                        break;
                    case 4:
                        this.YesNoConditionOrResponseCode1 = GetValue(y);
                        break;
                    case 5:
                        this.TypeOfAccountCode = GetValue(y);
                        break;

                }
            }
        }
    }
}
