
/*
 * Reads and writes the two-element INQ segment: Load copies element 0 into ResultsCode and element
 * 1 into TypeOfAccountCode, and Write appends the tag and those two properties in that order
 * before calling WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Credit Inquiry
    /// Credit inquiry request/response
    /// </summary>
    public class INQ : DocumentSegment
    {

        public INQ()
        {
            Name = "INQ";
        }




        /// <summary>
        /// Results Code
        /// ID: 630
        /// </summary>
        public string ResultsCode { get; set; }

        /// <summary>
        /// Type of Account Code
        /// ID: 631
        /// </summary>
        public string TypeOfAccountCode { get; set; }




        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("INQ");
            w.Values.Add(ResultsCode);
            w.Values.Add(TypeOfAccountCode);

            WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                // An empty Elements list leaves both properties unchanged, and any element past
                // index 1 is ignored.
                switch (i)
                {
                    case 0: ResultsCode = GetValue(curEle); break;
                    case 1: TypeOfAccountCode = GetValue(curEle); break;
                }
            }
        }


    }


}
