/*
 * Reads and writes a three-element BDD segment: InvoiceNumber, StandardCarrierAlphaCode and
 * ShipmentIdentificationNumber. These are kept as strings in that positional order for both Load
 * and Write.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BDD: DocumentSegment
    {
        public BDD()
        {
            Name = "BDD";
        }
        
        //InvoiceNumber
        public string InvoiceNumber { get; set; }
        //StandardCarrierAlphaCode
        public string StandardCarrierAlphaCode { get; set; }
        //ShipmentIdentificationNumber
        public string ShipmentIdentificationNumber { get; set; }

        

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BDD");
            
            w.Values.Add(this.InvoiceNumber);
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.ShipmentIdentificationNumber);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Indexes 0 to 2 set the three properties. A longer segment has its extra elements
        /// ignored, and a one-element segment sets only InvoiceNumber.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int x = 0; x < segment.Elements.Count; x++)
            {
                LightWeightElement y = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.InvoiceNumber = GetValue(y);
                        break;
                    case 1:
                        this.StandardCarrierAlphaCode = GetValue(y);
                        break;
                    case 2:
                        this.ShipmentIdentificationNumber = GetValue(y);
                        break;

                }
            }
        }
    }
}
