

/*
 * Represents a PAI segment with five string elements. Write serialises them as the tag followed by
 * the values, and Load rebuilds them from element positions 0 to 4. All values stay strings, so
 * nothing here parses or validates the date or the amounts.
 */
namespace SolnoVel.Docs.x4010
{
    public class PAI : DocumentSegment
    {
        public PAI()
        {
            base.Name = "PAI";
        }
        public string Date { get; set; }
        public string MeasurementValue { get; set; }
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string Amount { get; set; }
        public string Amount1 { get; set; }
        /// <summary>
        /// base.Write runs first, before this segment adds its tag and values, and WriteToBuffer
        /// runs last, once all six entries are in w.Values.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PAI");
            w.Values.Add(this.Date);
            w.Values.Add(this.MeasurementValue);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.Amount);
            w.Values.Add(this.Amount1);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Amount and Amount1 are told apart only by position: index 3 goes to Amount and index 4
        /// goes to Amount1.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.Date = GetValue(element);
                        break;
                    case 1:
                        this.MeasurementValue = GetValue(element);
                        break;
                    case 2:
                        this.UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 3:
                        this.Amount = GetValue(element);
                        break;
                    case 4:
                        this.Amount1 = GetValue(element);
                        break;
                }
            }
        }

    }
}
