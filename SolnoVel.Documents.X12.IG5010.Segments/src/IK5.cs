/*
 * Holds one IK5 segment as five string values, turning them into an ordered value list for output
 * and filling them back from a parsed segment by element position. Write and Load share one
 * layout: the value written right after the segment id is the one Load reads from element 0, and
 * so on in order, so a change on either side must be made on both.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class IK5 : DocumentSegment
    {
        public IK5()
        {
            Name = "IK5"; //Unique Identifier (3 Bytes)
        }

        #region Document Value Properties

        public string TransactionSetAcknowledgmentCode { get; set; }
        public string ImplementationTransactionSetSyntaxErrorCode1 { get; set; }
        public string ImplementationTransactionSetSyntaxErrorCode2 { get; set; }
        public string ImplementationTransactionSetSyntaxErrorCode3 { get; set; }
        public string ImplementationTransactionSetSyntaxErrorCode4 { get; set; }

        #endregion

        /// <summary>
        /// Every property is added whether it is set or not, so an unset code still takes its slot
        /// and the codes after it keep their positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w); //This must be calls so document settings can be implemented for the segment
            w.Values.Add("IK5"); //Segment Id
            w.Values.Add(TransactionSetAcknowledgmentCode);
            w.Values.Add(ImplementationTransactionSetSyntaxErrorCode1);
            w.Values.Add(ImplementationTransactionSetSyntaxErrorCode2);
            w.Values.Add(ImplementationTransactionSetSyntaxErrorCode3);
            w.Values.Add(ImplementationTransactionSetSyntaxErrorCode4);
            WriteToBuffer(w); //This must be calls so document settings can be implemented for the segment
        }

        /// <summary>
        /// Elements are matched by index only. Indices past 4 are ignored. Properties with no
        /// matching element keep their earlier value, so reloading a reused instance from a shorter
        /// segment leaves older codes in place.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int elm = 0; elm < segment.Elements.Count; elm++)
            {
                LightWeightElement e = segment.Elements[elm];
                switch (elm)
                {
                    case 0:
                        TransactionSetAcknowledgmentCode = GetValue(e);
                        break;

                    case 1:
                        ImplementationTransactionSetSyntaxErrorCode1 = GetValue(e);
                        break;

                    case 2:
                        ImplementationTransactionSetSyntaxErrorCode2 = GetValue(e);
                        break;

                    case 3:
                        ImplementationTransactionSetSyntaxErrorCode3 = GetValue(e);
                        break;

                    case 4:
                        ImplementationTransactionSetSyntaxErrorCode4 = GetValue(e);
                        break;
                }
            }
        }
    }
}
