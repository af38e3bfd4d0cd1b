/*
 * Converts a BPP segment's fourteen elements to and from string properties. Load assigns elements
 * by index, from 0 for BPP01 to 13 for BPP14. Write emits the tag and then the same properties in
 * matching order before calling WriteToBuffer. Three names repeat (Date, Description and
 * ReferenceIdentification), and numeric suffixes distinguish them in order of occurrence rather
 * than by position. No value is parsed or validated.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BPP : DocumentSegment
    {
        public BPP()
        {
            this.Name = "BPP";
        }

        /// <summary>
        /// BPP01
        /// Transaction Set Purpose Code
        /// </summary>
        public string TransactionSetPurposeCode { get; set; } 

        /// <summary>
        /// BPP02
        /// Date
        /// </summary>
        public string Date { get; set; } 

        /// <summary>
        /// BPP03
        /// Network or Schedule Data Type
        /// </summary>
        public string NetworkOrScheduleDataType { get; set; } 

        /// <summary>
        /// BPP04
        /// Contract Number
        /// </summary>
        public string ContractNumber { get; set; } 

        /// <summary>
        /// BPP05
        /// Description
        /// </summary>
        public string Description { get; set; } 

        /// <summary>
        /// BPP06
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; } 

        /// <summary>
        /// BPP07
        /// Date
        /// </summary>
        public string Date1 { get; set; } 

        /// <summary>
        /// BPP08
        /// Report Type Code
        /// </summary>
        public string ReportTypeCode { get; set; } 

        /// <summary>
        /// BPP09
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification1 { get; set; } 

        /// <summary>
        /// BPP10
        /// Description
        /// </summary>
        public string Description1 { get; set; } 

        /// <summary>
        /// BPP11
        /// Date
        /// </summary>
        public string Date2 { get; set; } 

        /// <summary>
        /// BPP12
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification2 { get; set; } 

        /// <summary>
        /// BPP13
        /// Security Level Code
        /// </summary>
        public string SecurityLevelCode { get; set; } 

        /// <summary>
        /// BPP14
        /// Version Identifier
        /// </summary>
        public string VersionIdentifier { get; set; } 


        /// <summary>
        /// Calls the base Write, adds the tag and then each property from BPP01 to BPP14, then
        /// calls WriteToBuffer. Inserting or moving a line shifts every later element out of step
        /// with Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BPP");
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.Date);
            w.Values.Add(this.NetworkOrScheduleDataType);
            w.Values.Add(this.ContractNumber);
            w.Values.Add(this.Description);
            w.Values.Add(this.ReferenceIdentification);
            // The suffixes count occurrences. Date, Date1 and Date2 are BPP02, BPP07 and BPP11.
            // ReferenceIdentification, ReferenceIdentification1 and ReferenceIdentification2 are
            // BPP06, BPP09 and BPP12. Description and Description1 are BPP05 and BPP10.
            w.Values.Add(this.Date1);
            w.Values.Add(this.ReportTypeCode);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.Description1);
            w.Values.Add(this.Date2);
            w.Values.Add(this.ReferenceIdentification2);
            w.Values.Add(this.SecurityLevelCode);
            w.Values.Add(this.VersionIdentifier);


            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Walks the segment's elements in order and assigns by index. A segment with six elements
        /// fills TransactionSetPurposeCode through ReferenceIdentification and leaves the eight
        /// later properties as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int e = 0; e < segment.Elements.Count;e++)
            {
                var element = segment.Elements[e];
                switch (e)
                {
                    case 0:
                        this.TransactionSetPurposeCode = this.GetValue(element);
                        break;
                    case 1:
                        this.Date = this.GetValue(element);
                        break;
                    case 2:
                        this.NetworkOrScheduleDataType = this.GetValue(element);
                        break;
                    case 3:
                        this.ContractNumber = this.GetValue(element);
                        break;
                    case 4:
                        this.Description = this.GetValue(element);
                        break;
                    case 5:
                        this.ReferenceIdentification = this.GetValue(element);
                        break;
                    // Index 6 is BPP07, the second Date. The index is always the element number
                    // minus one, so the 1 in Date1 does not refer to a position.
                    case 6:
                        this.Date1 = this.GetValue(element);
                        break;
                    case 7:
                        this.ReportTypeCode = this.GetValue(element);
                        break;
                    case 8:
                        this.ReferenceIdentification1 = this.GetValue(element);
                        break;
                    case 9:
                        this.Description1 = this.GetValue(element);
                        break;
                    case 10:
                        this.Date2 = this.GetValue(element);
                        break;
                    case 11:
                        this.ReferenceIdentification2 = this.GetValue(element);
                        break;
                    case 12:
                        this.SecurityLevelCode = this.GetValue(element);
                        break;
                    // Index 13, BPP14, is the last case. Any further elements fall outside the
                    // switch and are discarded.
                    case 13:
                        this.VersionIdentifier = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
