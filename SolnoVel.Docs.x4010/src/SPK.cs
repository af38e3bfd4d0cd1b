/*
 * Represents the SPK segment as five string properties. Load copies parsed elements into them by
 * position, and Write emits the SPK tag followed by the same properties in matching order, so both
 * must change together.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SPK : DocumentSegment
    {
        public SPK()
        {
            // Sets the segment tag independently of any loaded data.
            this.Name = "SPK";
        }
        
        /// <summary>
        /// specimen kit type code
        /// </summary>
        public string SpecimenKitTypeCode { get; set; }

        /// <summary>
        /// transportation method type code
        /// </summary>
        public string TransportationMethodTypeCode { get; set; }

        /// <summary>
        /// temperature
        /// </summary>
        public string Temperature { get; set; }

        /// <summary>
        /// identifcation code qualifier
        /// </summary>
        public string IdentificationCodeQualifier { get; set; }

        /// <summary>
        /// Identification Code 
        /// </summary>
        public string IdentificationCode { get; set; }


        public override void Write(WriteArguments w)
        {
            // After the base call, the tag leads and the five values follow in element order. Null
            // properties are still added, so positions do not shift.
            base.Write(w);
            w.Values.Add("SPK");
            w.Values.Add(SpecimenKitTypeCode);
            w.Values.Add(TransportationMethodTypeCode);
            w.Values.Add(Temperature);
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 4 are ignored, and properties for missing elements are left as
            // they were.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.SpecimenKitTypeCode = GetValue(element);
                        break;
                    case 1:
                        this.TransportationMethodTypeCode = GetValue(element);
                        break;
                    case 2:
                        this.Temperature = GetValue(element);
                        break;
                    case 3:
                        this.IdentificationCodeQualifier = GetValue(element);
                        break;
                    case 4:
                        this.IdentificationCode = GetValue(element);
                        break;
                }
            }
        }
    }

}
