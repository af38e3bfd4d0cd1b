/*
 * Maps a CTT segment of seven string elements to properties and back: counts, totals, a weight and
 * a volume each followed by its own unit code, and a description. Load assigns each element by
 * index, and Write emits the tag and then the same properties in that order for the base
 * WriteToBuffer. Totals are not computed here; they are the strings that were loaded or set.
 */
namespace SolnoVel.Docs.x4010
{
    public class CTT : DocumentSegment
    {
        #region Constructors

        public CTT()
        {
            this.Name = "CTT";
        }

        #endregion




        #region Public Members

        public string NumberOfLineItems { get; set; }

        public string HashTotal { get; set; }

        public string Weight { get; set; }

        public string UnitOrBasisForMeasurementCode { get; set; }

        public string Volume { get; set; }

        public string UnitOrBasisForMeasurementCode1 { get; set; }

        public string Description { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CTT");
            w.Values.Add(this.NumberOfLineItems);
            w.Values.Add(this.HashTotal);
            w.Values.Add(this.Weight);
            // Each unit code is written right after the measure it qualifies: the first after
            // Weight, UnitOrBasisForMeasurementCode1 after Volume.
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.Volume);
            w.Values.Add(this.UnitOrBasisForMeasurementCode1);
            w.Values.Add(this.Description);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements missing at the end leave their properties unchanged.
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    // NumberOfLineItems and HashTotal are stored as given; nothing here counts or
                    // sums lines to check them.
                    case 0:
                        //	Number of Line Items
                        this.NumberOfLineItems = GetValue(element);
                        break;

                    case 1:
                        //	Hash Total
                        this.HashTotal = GetValue(element);
                        break;

                    case 2:
                        //	Weight
                        this.Weight = GetValue(element);
                        break;

                    case 3:
                        //	Unit or Basis for Measurement Code
                        this.UnitOrBasisForMeasurementCode = GetValue(element);
                        break;

                    case 4:
                        //	Volume
                        this.Volume = GetValue(element);
                        break;

                    case 5:
                        //	Unit or Basis for Measurement Code
                        this.UnitOrBasisForMeasurementCode1 = GetValue(element);
                        break;

                    case 6:
                        //	Description
                        this.Description = GetValue(element);
                        break;

                    // Elements after index 6 are ignored.
                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
