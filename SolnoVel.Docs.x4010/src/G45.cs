/*
 * Holds the thirteen exception-information elements of a G45 segment as strings: case and package
 * codes, allowance data, product ID, pack and size, a qualified date and a rate. Load assigns
 * parsed elements to these properties by index. Write emits the tag and then the same properties
 * in the same sequence, so the Write list and the Load switch must stay aligned. Values pass
 * through as strings without conversion.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Exception Information
    /// </summary>
    public class G45 : DocumentSegment
    {
        public G45()
        {
            // This is the inherited segment name. Write adds the literal "G45" separately.
            Name = "G45";
        }

        /// <summary>
        /// UPC Case Code
        /// </summary>
        public string UPCCaseCode { get; set; }

        /// <summary>
        /// UPC/EAN Consumer Package Code
        /// </summary>
        public string UPCEANConsumerPackageCode { get; set; }

        /// <summary>
        /// Allowance or Charge Number
        /// </summary>
        public string AllowanceOrChargeNumber { get; set; }

        /// <summary>
        /// Exception Number
        /// </summary>
        public string ExceptionNumber { get; set; }

        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier { get; set; }

        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID { get; set; }

        /// <summary>
        /// Pack
        /// </summary>
        public string Pack { get; set; }

        /// <summary>
        /// Size
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }

        /// <summary>
        /// Date Qualifier
        /// </summary>
        public string DateQualifier { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Inner Pack
        /// </summary>
        public string InnerPack { get; set; }

        /// <summary>
        /// Allowance or Charge Rate
        /// </summary>
        public string AllowanceOrChargeRate { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base call comes first, then fourteen values (the tag and thirteen elements),
            // then WriteToBuffer.
            base.Write(w);
            w.Values.Add("G45");
            // This value is position 1 here and index 0 in Load. Every later value keeps that
            // offset of one.
            w.Values.Add(UPCCaseCode);
            w.Values.Add(UPCEANConsumerPackageCode);
            w.Values.Add(AllowanceOrChargeNumber);
            w.Values.Add(ExceptionNumber);
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            w.Values.Add(Pack);
            w.Values.Add(Size);
            // The unit code follows Size directly, as its partner at Load index 8.
            w.Values.Add(UnitOrBasisForMeasurementCode);
            // The qualifier is added just before the Date it goes with, at Load indexes 9 and 10.
            w.Values.Add(DateQualifier);
            w.Values.Add(Date);
            w.Values.Add(InnerPack);
            w.Values.Add(AllowanceOrChargeRate);
            // This runs only after AllowanceOrChargeRate, the fourteenth value, has been added.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // The loop covers only the elements present. Missing trailing elements leave their
            // properties unchanged, and null on a new instance.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        UPCCaseCode = GetValue(element);
                        break;
                    case 1:
                        UPCEANConsumerPackageCode = GetValue(element);
                        break;
                    case 2:
                        AllowanceOrChargeNumber = GetValue(element);
                        break;
                    case 3:
                        ExceptionNumber = GetValue(element);
                        break;
                    case 4:
                        ProductServiceIDQualifier = GetValue(element);
                        break;
                    case 5:
                        ProductServiceID = GetValue(element);
                        break;
                    case 6:
                        Pack = GetValue(element);
                        break;
                    case 7:
                        Size = GetValue(element);
                        break;
                    case 8:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 9:
                        DateQualifier = GetValue(element);
                        break;
                    // Index 10 fills Date, the value that follows DateQualifier at index 9.
                    case 10:
                        Date = GetValue(element);
                        break;
                    case 11:
                        InnerPack = GetValue(element);
                        break;
                    // Index 12 is the last mapped slot, so a segment with more than thirteen
                    // elements has its extras ignored.
                    case 12:
                        AllowanceOrChargeRate = GetValue(element);
                        break;
                }
            }
        }
    }
}
