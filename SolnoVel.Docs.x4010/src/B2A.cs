/*
 * Maps two string elements of one segment to properties and back. Write adds the tag and then
 * TransactionSetPurposeCode and ApplicationType in the positions Load reads them from.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class B2A : DocumentSegment
    {
        public B2A()
        {
            Name = "B2A";
        }

        public string TransactionSetPurposeCode { get; set; }

        public string ApplicationType { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("B2A");

            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(ApplicationType);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Elements beyond the second are ignored. Missing elements leave their property unchanged,
        /// which is null on a new instance.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: TransactionSetPurposeCode = GetValue(e); break; 
                    case 1: ApplicationType = GetValue(e); break; 
                }
            }
        }
    }
}
