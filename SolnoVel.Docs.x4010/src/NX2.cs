/*
 * Maps an NX2 segment to three string properties and back. Load copies elements by position into
 * AddressComponentQualifier, AddressInformation and CountyDesignator, and Write adds the segment
 * name and then those three values in the same order before WriteToBuffer formats them.
 */
namespace SolnoVel.Docs.x4010
{
    public class NX2 : DocumentSegment
    {
        public NX2()
        {
            this.Name = "NX2";
        }

        /// <summary>
        /// Code qualifying the immediately preceding Address Information element
        /// </summary>
        public string AddressComponentQualifier { get; set; }

        /// <summary>
        /// Address information
        /// </summary>
        public string AddressInformation { get; set; }

        public string CountyDesignator { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // The name is added ahead of the fields, which keeps them in the order Load reads;
            // swapping any two adds would swap those elements in the output.
            w.Values.Add(this.Name);
            w.Values.Add(this.AddressComponentQualifier);
            w.Values.Add(this.AddressInformation);
            w.Values.Add(this.CountyDesignator);

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 2 are ignored; if the segment has fewer than three, the
            // remaining properties keep whatever they held before Load.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.AddressComponentQualifier = this.GetValue(e);
                        break;
                    case 1:
                        this.AddressInformation = this.GetValue(e);
                        break;
                    case 2:
                        this.CountyDesignator = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
