
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Insured Name
    /// To provide name components and their position sequence.
    /// </summary>
    public class IN2 : DocumentSegment
    {

        public IN2()
        {
            Name = "IN2";
        }




        /// <summary>
        /// Name Component Qualifier
        /// Code to qualify the name sequencing
        /// ID: 1309
        /// </summary>
        public string NameComponentQualifier { get; set; }

        /// <summary>
        /// Name
        /// Free-form name
        /// ID: 933
        /// </summary>
        public string Name1 { get; set; }




        /// <summary>
        /// Writes the qualifier and then the name; Name1 holds the free-form name, leaving Name for
        /// the segment ID.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IN2");
            w.Values.Add(NameComponentQualifier);
            w.Values.Add(Name1);

            // Output is built after both values are added.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Index 0 is the first data element; extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: NameComponentQualifier = GetValue(curEle); break;
                    case 1: Name1 = GetValue(curEle); break;
                }
            }
        }


    }


}
