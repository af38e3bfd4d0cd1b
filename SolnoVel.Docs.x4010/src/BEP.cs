/*
 * Maps the two elements of a BEP segment to string properties, reading them by index in Load and
 * appending them after the tag in Write.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BEP: DocumentSegment
    {
        public BEP()
        {
            Name = "BEP";
        }
        
        //ProgramParticipationAndServicesCode
        public string ProgramParticipationAndServicesCode { get; set; }
        //InstructionalSettingCode
        public string InstructionalSettingCode { get; set; }

        

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BEP");
            
            w.Values.Add(this.ProgramParticipationAndServicesCode);
            w.Values.Add(this.InstructionalSettingCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Index 0 sets ProgramParticipationAndServicesCode and index 1 sets
        /// InstructionalSettingCode. A segment with one element leaves InstructionalSettingCode
        /// unchanged, and any third element is ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int x = 0; x < segment.Elements.Count; x++)
            {
                LightWeightElement y = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.ProgramParticipationAndServicesCode = GetValue(y);
                        break;
                    case 1:
                        this.InstructionalSettingCode = GetValue(y);
                        break;

                }
            }
        }
    }
}
