using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MS4 holds a measurement qualifier and three dimensions. Write and Load must keep the
    /// same order.
    /// </summary>
    public class MS4 : DocumentSegment
    {
        public MS4()
        {
            this.Name = "MS4";
        }

        /// <summary>
        /// 6 Measurement Unit Qualifier
        /// Code identifying that portion of a unit breakdown structure to which the measurement applies.
        /// </summary>
        public string MeasurementUnitQualifier { get; set; }

        /// <summary>
        /// 661 Length
        /// Length (Measurement)
        /// </summary>
        public string Length { get; set; }

        /// <summary>
        /// 50 Height
        /// Height dimension of an object or space
        /// </summary>
        public string Height { get; set; }

        /// <summary>
        /// 65 Width
        /// The Width of a Physical Object.
        /// </summary>
        public string Width { get; set; }

        /// <summary>
        /// Emits the id "MS4" and then length, height and width in that order, which is not the
        /// more common length, width, height.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MS4");
            w.Values.Add(MeasurementUnitQualifier);
            w.Values.Add(Length);
            w.Values.Add(Height);
            w.Values.Add(Width);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 3. Extra elements are ignored, and absent trailing elements leave
        /// their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.MeasurementUnitQualifier = GetValue(element);
                        break;
                    case 1:
                        this.Length = GetValue(element);
                        break;
                    case 2:
                        this.Height = GetValue(element);
                        break;
                    case 3:
                        this.Width = GetValue(element);
                        break;
                }
            }
        }
    }
}
