/*
 * Carries the SP segment as five string properties. Load assigns parsed elements to them by
 * position, and Write lists them after the SP tag in the same order, so a change to one method's
 * order must be made in the other too.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SP : DocumentSegment
    {
        public SP()
        {
            // Name holds the segment tag set here. The segment's own name element is kept
            // separately in Name1 (element 4, the last value written), so loading never overwrites
            // the tag.
            this.Name = "SP";
        }
        
        /// <summary>
        /// special program category
        /// </summary>
        public string SpecialProgramCategoryCode { get; set; }

        /// <summary>
        /// percent
        /// </summary>
        public string Percent { get; set; }

        /// <summary>
        /// OPTIONAL (PROGRAM PARTICIPATION AND SERVICES CODE)
        /// </summary>
        public string ProgramParticipationAndServicesCode { get; set; }

        /// <summary>
        /// Program and Services Funding Source Code
        /// </summary>
        public string ProgramAndServicesFundingSourceCode { get; set; }

        /// <summary>
        /// name
        /// </summary>
        public string Name1 { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SP");
            w.Values.Add(SpecialProgramCategoryCode);
            w.Values.Add(Percent);
            w.Values.Add(ProgramParticipationAndServicesCode);
            w.Values.Add(ProgramAndServicesFundingSourceCode);
            w.Values.Add(Name1);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Each element index selects one property. Indices above 4 are skipped, and properties
            // with no matching element keep their previous values.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.SpecialProgramCategoryCode = GetValue(element);
                        break;
                    case 1:
                        this.Percent = GetValue(element);
                        break;
                    case 2:
                        this.ProgramParticipationAndServicesCode = GetValue(element);
                        break;
                    case 3:
                        this.ProgramAndServicesFundingSourceCode = GetValue(element);
                        break;
                    case 4:
                        this.Name1 = GetValue(element);
                        break;
                }
            }
        }
    }

}
