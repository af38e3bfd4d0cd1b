
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Inland Marine
    /// </summary>
    public class IM : DocumentSegment
    {

        public IM()
        {
            Name = "IM";
        }




        /// <summary>
        /// Water Movement Code
        /// Code designation for the mode of water movement
        /// ID: 541
        /// </summary>
        public string WaterMovementCode { get; set; }

        /// <summary>
        /// Special Handling Code
        /// This code specifies how the transportation equipment is to be handled.
        /// ID: 542
        /// </summary>
        public string SpecialHandlingCode { get; set; }

        /// <summary>
        /// Inland Transportation Code
        /// To identify the inland transportation mode
        /// ID: 544
        /// </summary>
        public string InlandTransportationCode { get; set; }




        /// <summary>
        /// Three elements follow the ID, in the same order Load reads them.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IM");
            w.Values.Add(WaterMovementCode);
            w.Values.Add(SpecialHandlingCode);
            w.Values.Add(InlandTransportationCode);

            // Output is built only after every value is added.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Index 0 is the first element after the segment ID; extra elements are ignored and
        /// missing ones leave properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: WaterMovementCode = GetValue(curEle); break;
                    case 1: SpecialHandlingCode = GetValue(curEle); break;
                    case 2: InlandTransportationCode = GetValue(curEle); break;
                }
            }
        }


    }


}
