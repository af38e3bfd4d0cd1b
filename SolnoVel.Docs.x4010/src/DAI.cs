/*
 * Holds one DAI segment as three string properties. Write adds "DAI" and the three values to
 * w.Values between the base Write and WriteToBuffer, and Load reads indexes 0 to 2 back in the
 * same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class DAI : DocumentSegment
    {
        public DAI()
        {
            Name = "DAI";
        }


        /// <summary>
        /// (1557) Maintenance Operation Code
        /// </summary>
        public string MaintenanceOperationCode { get; set; }


        /// <summary>
        /// (559) Code List Reference
        /// </summary>
        public string CodeListReference { get; set; }


        /// <summary>
        /// (558) Note Identification Number
        /// </summary>
        public string NoteIdentificationNumber { get; set; }

        /// <summary>
        /// This method adds four values, the tag first. Null properties still fill their slots.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("DAI");
            w.Values.Add(MaintenanceOperationCode);
            w.Values.Add(CodeListReference);
            w.Values.Add(NoteIdentificationNumber);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// A segment with fewer than three elements leaves the remaining properties unchanged.
        /// Extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var e = segment.Elements[x];

                switch (x)
                {
                    case 0:
                        MaintenanceOperationCode = GetValue(e);
                        break;

                    case 1:
                        CodeListReference = GetValue(e);
                        break;

                    // This is the final handled index.
                    case 2:
                        NoteIdentificationNumber = GetValue(e);
                        break;

                }
            }
        }
    }
}
