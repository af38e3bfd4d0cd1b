/*
 * Maps the MLS segment's four data elements to string properties and back. Write appends the
 * segment tag and then the properties, in element order, to the shared value list, and Load
 * assigns parsed elements to properties by position. Each property's place in Write must match its
 * case index in Load, so a written value reads back into the same property.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class MLS : DocumentSegment
    {
        public MLS()
        {
            // Write adds the same text as its first value, so the name and that literal should
            // stay equal.
            this.Name = "MLS";
        }

        /// <summary>
        /// 9999 Milestone Number Identification
        /// Identifying number defined by an organization.
        /// </summary>
        public string MilestoneNumberIdentification { get; set; }

        /// <summary>
        /// 9999 Description
        /// Provides a literal description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 9999 Work Status Code 
        /// Code indicating labor/disposition work status.
        /// </summary>
        public string WorkStatusCode { get; set; }
        /// <summary>
        /// 1073 Action Code 
        /// Code indicating the action required.
        /// </summary>
        public string ActionCode { get; set; }

        public override void Write(WriteArguments w)
        {
            // The tag and values are added between the base Write call and WriteToBuffer, so
            // WriteToBuffer runs only after all four values are in w.Values.
            base.Write(w);
            w.Values.Add("MLS");
            w.Values.Add(MilestoneNumberIdentification);
            w.Values.Add(Description);
            w.Values.Add(WorkStatusCode);
            w.Values.Add(ActionCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements are read by position, from index 0 for MilestoneNumberIdentification up to
            // index 3 for ActionCode. A segment with fewer elements leaves the later properties as
            // they were, and elements past index 3 match no case and are skipped.
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.MilestoneNumberIdentification = GetValue(element);
                        break;
                    case 1:
                        this.Description = GetValue(element);
                        break;
                    case 2:
                        this.WorkStatusCode = GetValue(element);
                        break;
                    case 3:
                        this.ActionCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
