/*
 * Holds the eight string elements of a ZC1 segment. These cover a shipment identifier, an
 * equipment initial and number, a transaction reference number and date, a correction indicator, a
 * carrier code and a transportation method. Write adds the tag, then each property in declaration
 * order, and finishes with WriteToBuffer. Load reverses this by mapping element index to property.
 * The order of values after the tag and the case numbers in Load must stay aligned, because
 * position is the only link between them.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// CONFIRMATION OF REQUESTED SERVICE– M /1 – SS – MESSAGE TYPE NAME:
    /// BKGCONF
    /// </summary>

    public class ZC1 : DocumentSegment
    {

        /// <summary>
        /// Sets Name to the same text that Write adds as the tag.
        /// </summary>
        public ZC1()
        {

            base.Name = "ZC1";
        }

        /// <summary>
        /// SHIPMENT IDENTIFICATION NUMBER
        /// </summary>

        public string ShipmentIdentificationNumber
        {
            get;
            set;
        }

        /// <summary>
        /// EQUIPMENT INITIAL
        /// </summary>

        public string EquipmentInitial
        {
            get;
            set;
        }

        /// <summary>
        /// EQUIPMENT NUMBER
        /// </summary>

        public string EquipmentNumber
        {
            get;
            set;
        }

        /// <summary>
        /// TRANSACTION REFERENCE NUMBER
        /// </summary>

        public string TransactionReferenceNumber
        {
            get;
            set;
        }

        /// <summary>
        /// TRANSACTION REFERENCE DATE
        /// </summary>

        public string TransactionReferenceDate
        {
            get;
            set;
        }

        /// <summary>
        /// CORRECTION INDICATOR
        /// </summary>

        public string CorrectionIndicator
        {
            get;
            set;
        }

        /// <summary>
        /// STANDARD CARRIER ALPHA CODE (SCAC)
        /// </summary>

        public string StandardCarrierAlphaCode
        {
            get;
            set;
        }

        /// <summary>
        /// TRANSPORTATION METHOD/TYPE CODE
        /// </summary>

        public string TransportationMethodTypeCode
        {
            get;
            set;
        }
        public override void Write(WriteArguments w)
        {
            




            // Runs before the tag is appended, so anything it adds to w.Values would come before
            // the tag.
            base.Write(w);
            w.Values.Add("ZC1");
            w.Values.Add(ShipmentIdentificationNumber);
            // Equipment initial and number are separate adjacent values, at positions 1 and 2.
            w.Values.Add(EquipmentInitial);
            w.Values.Add(EquipmentNumber);
            w.Values.Add(TransactionReferenceNumber);
            // The transaction reference date stays a string, so its format is whatever the caller
            // supplied.
            w.Values.Add(TransactionReferenceDate);
            w.Values.Add(CorrectionIndicator);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(TransportationMethodTypeCode);
            WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {

            // Loading never clears properties: with five elements, CorrectionIndicator and the two
            // after it keep their earlier values.
            for (int i = 0; i < segment.Elements.Count; ++i)
            {

                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        ShipmentIdentificationNumber = GetValue(e);
                        break;
                    case 1:
                        EquipmentInitial = GetValue(e);
                        break;
                    case 2:
                        EquipmentNumber = GetValue(e);
                        break;
                    case 3:
                        TransactionReferenceNumber = GetValue(e);
                        break;
                    case 4:
                        TransactionReferenceDate = GetValue(e);
                        break;
                    case 5:
                        CorrectionIndicator = GetValue(e);
                        break;
                    case 6:
                        StandardCarrierAlphaCode = GetValue(e);
                        break;
                    case 7:
                        // Index 7 is the last mapped position; further elements are skipped.
                        TransportationMethodTypeCode = GetValue(e);
                        break;
                }
            }
        }
    }
}
