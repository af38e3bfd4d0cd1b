/*
 * Holds the four code values of a CL1 segment as strings. Write queues "CL1" and the codes in
 * order, and Load maps parsed elements back to the same properties by position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class CL1 : DocumentSegment
    {
        public CL1()
        {
        
            Name = "CL1";

        }
        public string AdmissionTypeCode { get; set; }
        
        public string AdmissionSourceCode { get; set; }
        
        public string PatientStatusCode { get; set; }
        
        public string NursingHomeResidentialStatusCode { get; set; }


        /// <summary>
        /// Every property is queued, including nulls, so the value list always has five entries.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CL1");
            w.Values.Add(this.AdmissionTypeCode);
            w.Values.Add(this.AdmissionSourceCode);
            w.Values.Add(this.PatientStatusCode);
            w.Values.Add(this.NursingHomeResidentialStatusCode);
           
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // Each index from 0 to 3 sets one code. A segment with only one element sets
            // AdmissionTypeCode and leaves the other three as they were. Indexes from 4 on are
            // ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.AdmissionTypeCode = base.GetValue(e);
                        break;
                    case 1:
                        this.AdmissionSourceCode = base.GetValue(e);
                        break;
                    case 2:
                        this.PatientStatusCode = base.GetValue(e);
                        break;
                    case 3:
                        this.NursingHomeResidentialStatusCode = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
