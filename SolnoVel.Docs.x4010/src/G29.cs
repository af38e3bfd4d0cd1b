using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Item Physical Details
    /// </summary>
    public class G29 : DocumentSegment
    {
        /// <summary>
        /// Keep this tag equal to the literal emitted in Write.
        /// </summary>
        public G29()
        {
            Name = "G29";
        }

        /// <summary>
        /// Display Type Code
        /// </summary>
        public string DisplayTypeCode { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base Write runs first. The tag then precedes the three values, which always go
            // out in this order.
            base.Write(w);
            w.Values.Add("G29");
            w.Values.Add(DisplayTypeCode);
            // The quantity is stored and written as text, so no numeric check or formatting
            // happens here.
            w.Values.Add(Quantity);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Missing elements leave their properties untouched, and any element past index 2 is
            // ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        DisplayTypeCode = GetValue(element);
                        break;
                    case 1:
                        Quantity = GetValue(element);
                        break;
                    case 2:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
