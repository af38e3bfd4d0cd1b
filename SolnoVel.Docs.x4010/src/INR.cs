
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// To transmit descriptive values associated with the insured at the line level.  The INR follows the INI Rel Ins. The INR may not be used in the Heading Area.
    /// </summary>
    public class INR : DocumentSegment
    {

        public INR()
        {
            Name = "INR";
        }




        /// <summary>
        /// Code Category
        /// This element is defined at the instance level. Code values are listed in the instances of III in examples 3074-3166 for ASC X12N Implementation Convention documents.
        /// ID: 559
        /// </summary>
        public string CodeCategory { get; set; }

        /// <summary>
        /// Information Type
        /// Information requested or received, depending on the context where used
        /// ID: 1084
        /// </summary>
        public string InformationType { get; set; }

        /// <summary>
        /// Information Status Code
        /// ID: 552
        /// </summary>
        public string InformationStatusCode { get; set; }




        /// <summary>
        /// Three elements follow the ID, in the same order Load reads them.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("INR");
            w.Values.Add(CodeCategory);
            w.Values.Add(InformationType);
            w.Values.Add(InformationStatusCode);

            // Output is built after all values are added.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Index 0 is the first data element; elements past index 2 are ignored and missing ones
        /// leave properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: CodeCategory = GetValue(curEle); break;
                    case 1: InformationType = GetValue(curEle); break;
                    case 2: InformationStatusCode = GetValue(curEle); break;
                }
            }
        }


    }


}
