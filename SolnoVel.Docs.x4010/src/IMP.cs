
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Impairments Income Protection
    /// To provide information on impairments to a Dwelling
    /// </summary>
    public class IMP : DocumentSegment
    {

        public IMP()
        {
            Name = "IMP";
        }




        /// <summary>
        /// Part of Body Code
        /// To identify different human anatomical areas or regions
        /// ID: 1007
        /// </summary>
        public string PartOfBodyCode { get; set; }

        /// <summary>
        /// Percent
        /// Percentage expressed as a decimal
        /// ID: 954
        /// </summary>
        public string Percent { get; set; }




        /// <summary>
        /// Writes the body part code and then the percent, which is held as text and written as
        /// given.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IMP");
            w.Values.Add(PartOfBodyCode);
            w.Values.Add(Percent);

            // Output is built after both values are added.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Index 0 is the first data element; anything past index 1 is ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: PartOfBodyCode = GetValue(curEle); break;
                    case 1: Percent = GetValue(curEle); break;
                }
            }
        }


    }


}
