/*
 * Maps a CSD segment of nine string elements to properties and back. Load reads each element by
 * its position, and Write emits the tag followed by the properties in that same order, then passes
 * them to the base WriteToBuffer. Two meanings repeat, so the second of each carries a 1 suffix
 * and is told apart only by position.
 */
namespace SolnoVel.Docs.x4010
{
    public class CSD : DocumentSegment
    {
        #region Constructors

        public CSD()
        {
            this.Name = "CSD";
        }

        #endregion




        #region Public Members

        public string SpecialHandlingCode { get; set; }

        public string ReferenceIdentificationQualifier { get; set; }

        public string ReferenceIdentification { get; set; }

        public string ShipmentMethodOfPayment { get; set; }

        public string Date { get; set; }

        public string Date1 { get; set; }

        public string Charge { get; set; }

        public string StandardCarrierAlphaCode { get; set; }

        public string ReferenceIdentification1 { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CSD");
            w.Values.Add(this.SpecialHandlingCode);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ShipmentMethodOfPayment);
            // Date and Date1 are written to adjacent positions, matching Load's cases 4 and 5,
            // where the tag is not counted.
            w.Values.Add(this.Date);
            w.Values.Add(this.Date1);
            // Charge is kept as the raw string; nothing parses it as a number on load or write.
            w.Values.Add(this.Charge);
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.ReferenceIdentification1);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indexes here start at the first data element: case 0 is SpecialHandlingCode, while
            // Write puts the tag ahead of it. A segment with fewer elements leaves later
            // properties unchanged.
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    case 0:
                        //	Special Handling Code
                        this.SpecialHandlingCode = GetValue(element);
                        break;

                    case 1:
                        //	Reference Identification Qualifier
                        this.ReferenceIdentificationQualifier = GetValue(element);
                        break;

                    case 2:
                        //	Reference Identification
                        this.ReferenceIdentification = GetValue(element);
                        break;

                    case 3:
                        //	Shipment Method of Payment
                        this.ShipmentMethodOfPayment = GetValue(element);
                        break;

                    case 4:
                        //	Date
                        this.Date = GetValue(element);
                        break;

                    case 5:
                        //	Date
                        this.Date1 = GetValue(element);
                        break;

                    case 6:
                        //	Charge
                        this.Charge = GetValue(element);
                        break;

                    case 7:
                        //	Standard Carrier Alpha Code
                        this.StandardCarrierAlphaCode = GetValue(element);
                        break;

                    // Index 8 is the second reference identification, kept separate from
                    // ReferenceIdentification at index 2.
                    case 8:
                        //	Reference Identification
                        this.ReferenceIdentification1 = GetValue(element);
                        break;

                    // Extra elements beyond index 8 are ignored and lost on a later Write.
                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
