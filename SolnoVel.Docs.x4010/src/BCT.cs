/*
 * Maps a BCT segment's ten elements to string properties for reading and writing. The positional
 * order starts with CatalogPurposeCode and ends with TransactionSetPurposeCode at index 9. Load
 * and Write both rely on that order, so the two methods must stay aligned.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BCT: DocumentSegment
    {
        public BCT()
        {
            Name = "BCT";
        }
        
        //CatalogPurposeCode
        public string CatalogPurposeCode { get; set; }
        //CatalogNumber
        public string CatalogNumber { get; set; }
        //CatalogVersionNumber
        public string CatalogVersionNumber { get; set; }
        //CatalogRevisionNumber
        public string CatalogRevisionNumber { get; set; }
        //UnitOrBasisForMeasurementCode
        public string UnitOrBasisForMeasurementCode { get; set; }
        //CatalogNumber1
        public string CatalogNumber1 { get; set; }
        //CatalogVersionNumber1
        public string CatalogVersionNumber1 { get; set; }
        //CatalogRevisionNumber1
        public string CatalogRevisionNumber1 { get; set; }
        //Description
        public string Description { get; set; }
        //TransactionSetPurposeCode
        public string TransactionSetPurposeCode { get; set; }

        

        /// <summary>
        /// Produces eleven entries after the base output: the tag and ten properties.
        /// TransactionSetPurposeCode goes last here, not first as in BCO, BCP and BEG.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BCT");
            
            w.Values.Add(this.CatalogPurposeCode);
            w.Values.Add(this.CatalogNumber);
            w.Values.Add(this.CatalogVersionNumber);
            w.Values.Add(this.CatalogRevisionNumber);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.CatalogNumber1);
            w.Values.Add(this.CatalogVersionNumber1);
            w.Values.Add(this.CatalogRevisionNumber1);
            w.Values.Add(this.Description);
            // Last value appended; moving it would shift it to another element position.
            w.Values.Add(this.TransactionSetPurposeCode);

            // Receives the eleven entries once the list is complete.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Index-driven copy: elements 0 to 9 fill the properties, and anything past index 9 is
        /// ignored. When a segment stops after index 4, CatalogNumber1, CatalogVersionNumber1,
        /// CatalogRevisionNumber1, Description and TransactionSetPurposeCode keep their previous
        /// values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int x = 0; x < segment.Elements.Count; x++)
            {
                LightWeightElement y = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.CatalogPurposeCode = GetValue(y);
                        break;
                    case 1:
                        this.CatalogNumber = GetValue(y);
                        break;
                    case 2:
                        this.CatalogVersionNumber = GetValue(y);
                        break;
                    case 3:
                        this.CatalogRevisionNumber = GetValue(y);
                        break;
                    case 4:
                        this.UnitOrBasisForMeasurementCode = GetValue(y);
                        break;
                    case 5:
                        this.CatalogNumber1 = GetValue(y);
                        break;
                    case 6:
                        this.CatalogVersionNumber1 = GetValue(y);
                        break;
                    case 7:
                        this.CatalogRevisionNumber1 = GetValue(y);
                        break;
                    case 8:
                        this.Description = GetValue(y);
                        break;
                    // Index 9 is the highest position read.
                    case 9:
                        this.TransactionSetPurposeCode = GetValue(y);
                        break;

                }
            }
        }
    }
}
