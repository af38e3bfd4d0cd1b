/*
 * Maps a nine-element BGP segment to string properties, including an EquipmentInitial and
 * EquipmentNumber pair and a DateTimePeriod. Load uses element indexes 0 to 8, and Write appends
 * the tag and the nine values in that same order, so the two methods must change together.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BGP: DocumentSegment
    {
        public BGP()
        {
            Name = "BGP";
        }
        
        //TransactionSetPurposeCode
        public string TransactionSetPurposeCode { get; set; }
        //ProblemLogReasonCode
        public string ProblemLogReasonCode { get; set; }
        //ReferenceIdentificationQualifier
        public string ReferenceIdentificationQualifier { get; set; }
        //ReferenceIdentification
        public string ReferenceIdentification { get; set; }
        //EquipmentInitial
        public string EquipmentInitial { get; set; }
        //EquipmentNumber
        public string EquipmentNumber { get; set; }
        //DateTimePeriod
        public string DateTimePeriod { get; set; }
        //StandardPointLocationCode
        public string StandardPointLocationCode { get; set; }
        //InterchangeTrainIdentification
        public string InterchangeTrainIdentification { get; set; }

        

        /// <summary>
        /// EquipmentInitial and EquipmentNumber sit in consecutive slots, fifth and sixth after the
        /// tag. Both are added even if only one is set.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BGP");
            
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.ProblemLogReasonCode);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.EquipmentInitial);
            w.Values.Add(this.EquipmentNumber);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.StandardPointLocationCode);
            w.Values.Add(this.InterchangeTrainIdentification);

            // Called once all nine values follow the tag.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Copies by position: index 4 sets EquipmentInitial and index 6 sets DateTimePeriod. A
        /// segment of 6 elements leaves DateTimePeriod, StandardPointLocationCode and
        /// InterchangeTrainIdentification unchanged, and positions past 8 are skipped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int x = 0; x < segment.Elements.Count; x++)
            {
                LightWeightElement y = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.TransactionSetPurposeCode = GetValue(y);
                        break;
                    case 1:
                        this.ProblemLogReasonCode = GetValue(y);
                        break;
                    case 2:
                        this.ReferenceIdentificationQualifier = GetValue(y);
                        break;
                    case 3:
                        this.ReferenceIdentification = GetValue(y);
                        break;
                    case 4:
                        this.EquipmentInitial = GetValue(y);
                        break;
                    case 5:
                        this.EquipmentNumber = GetValue(y);
                        break;
                    case 6:
                        this.DateTimePeriod = GetValue(y);
                        break;
                    case 7:
                        this.StandardPointLocationCode = GetValue(y);
                        break;
                    // Index 8 is the final mapped element, InterchangeTrainIdentification.
                    case 8:
                        this.InterchangeTrainIdentification = GetValue(y);
                        break;

                }
            }
        }
    }
}
