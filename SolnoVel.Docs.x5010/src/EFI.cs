/*
 * Maps the sixteen elements of an EFI segment to string properties. Write queues "EFI" and then
 * every property in a fixed order, and Load switches on element position to assign them back. The
 * four VersionIdentifier properties are numbered by order of appearance, sitting at indexes 3, 5,
 * 7 and 14. A name's suffix therefore says nothing about its position, and edits must keep Write
 * and Load aligned.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class EFI : DocumentSegment
    {
        /// <summary>
        /// Sets only the name; the sixteen properties are null until assigned.
        /// </summary>
        public EFI()
        {
        
            Name = "EFI";

        }
        public string SecurityLevelCode { get; set; }
        
        public string FreeformMessageText { get; set; }
        
        public string SecurityTechniqueCode { get; set; }
        
        public string VersionIdentifier1 { get; set; }
        
        public string ProgramIdentifier { get; set; }
        
        public string VersionIdentifier2 { get; set; }
        
        public string InterchangeFormat { get; set; }
        
        public string VersionIdentifier3 { get; set; }
        
        public string CompressionTechnique { get; set; }
        
        public string DrawingSheetSizeCode { get; set; }
        
        public string FileName { get; set; }
        
        public string BlockType { get; set; }
        
        public string RecordLength { get; set; }
        
        public string BlockLength { get; set; }
        
        public string VersionIdentifier4 { get; set; }
        
        public string FilterIDCode { get; set; }


        /// <summary>
        /// Seventeen values are queued: the tag and all sixteen properties, nulls included, so
        /// later fields never shift left.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("EFI");
            w.Values.Add(this.SecurityLevelCode);
            w.Values.Add(this.FreeformMessageText);
            w.Values.Add(this.SecurityTechniqueCode);
            // Each of the first three version identifiers directly follows the item it is queued
            // with: the security technique, the program identifier and the interchange format.
            w.Values.Add(this.VersionIdentifier1);
            w.Values.Add(this.ProgramIdentifier);
            w.Values.Add(this.VersionIdentifier2);
            w.Values.Add(this.InterchangeFormat);
            w.Values.Add(this.VersionIdentifier3);
            w.Values.Add(this.CompressionTechnique);
            w.Values.Add(this.DrawingSheetSizeCode);
            w.Values.Add(this.FileName);
            w.Values.Add(this.BlockType);
            w.Values.Add(this.RecordLength);
            w.Values.Add(this.BlockLength);
            w.Values.Add(this.VersionIdentifier4);
            w.Values.Add(this.FilterIDCode);
           
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // A segment with eleven elements fills indexes 0 to 10, through FileName, and the five
            // block and version fields keep prior values. Elements past index 15 are skipped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.SecurityLevelCode = base.GetValue(e);
                        break;
                    case 1:
                        this.FreeformMessageText = base.GetValue(e);
                        break;
                    case 2:
                        this.SecurityTechniqueCode = base.GetValue(e);
                        break;
                    case 3:
                        this.VersionIdentifier1 = base.GetValue(e);
                        break;
                    case 4:
                        this.ProgramIdentifier = base.GetValue(e);
                        break;
                    case 5:
                        this.VersionIdentifier2 = base.GetValue(e);
                        break;
                    case 6:
                        this.InterchangeFormat = base.GetValue(e);
                        break;
                    case 7:
                        this.VersionIdentifier3 = base.GetValue(e);
                        break;
                    case 8:
                        this.CompressionTechnique = base.GetValue(e);
                        break;
                    case 9:
                        this.DrawingSheetSizeCode = base.GetValue(e);
                        break;
                    case 10:
                        this.FileName = base.GetValue(e);
                        break;
                    case 11:
                        this.BlockType = base.GetValue(e);
                        break;
                    case 12:
                        this.RecordLength = base.GetValue(e);
                        break;
                    case 13:
                        this.BlockLength = base.GetValue(e);
                        break;
                    // VersionIdentifier4 is element 14, after BlockLength, not next to the other
                    // version fields.
                    case 14:
                        this.VersionIdentifier4 = base.GetValue(e);
                        break;
                    case 15:
                        this.FilterIDCode = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
