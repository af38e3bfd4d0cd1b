

/*
 * Models a PAL segment as sixteen string elements. Write lays them out after the tag in a fixed
 * sequence and hands the list to WriteToBuffer. Load walks the parsed elements and assigns each
 * one by index to the property at the same position. The four UnitOrBasisForMeasurementCode
 * properties differ only by suffix and are placed by position alone, so reordering either method
 * silently attaches a code to the wrong value.
 */
namespace SolnoVel.Docs.x4010
{
    public class PAL : DocumentSegment
    {
        public PAL()
        {
            base.Name = "PAL";
        }
        public string PalletTypeCode { get; set; }
        public string PalletTiers { get; set; }
        public string PalletBlocks { get; set; }
        public string Pack { get; set; }
        public string UnitWeight { get; set; }
        /// <summary>
        /// This property sits at element index 5, directly after UnitWeight, and its suffixed
        /// copies below sit at indexes 9, 11 and 13.
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string Length { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public string UnitOrBasisForMeasurementCode1 { get; set; }
        public string GrossWeightPerPack { get; set; }
        public string UnitOrBasisForMeasurementCode2 { get; set; }
        public string GrossVolumePerPack { get; set; }
        public string UnitOrBasisForMeasurementCode3 { get; set; }
        public string PalletExchangeCode { get; set; }
        public string InnerPack { get; set; }
        /// <summary>
        /// Every one of the sixteen properties is added even when null, so this method adds
        /// seventeen entries, including the tag, before calling WriteToBuffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PAL");
            w.Values.Add(this.PalletTypeCode);
            w.Values.Add(this.PalletTiers);
            w.Values.Add(this.PalletBlocks);
            w.Values.Add(this.Pack);
            w.Values.Add(this.UnitWeight);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            // Length, Width and Height occupy indexes 6 to 8 in Load, and they are written in that
            // same order here.
            w.Values.Add(this.Length);
            w.Values.Add(this.Width);
            w.Values.Add(this.Height);
            w.Values.Add(this.UnitOrBasisForMeasurementCode1);
            w.Values.Add(this.GrossWeightPerPack);
            w.Values.Add(this.UnitOrBasisForMeasurementCode2);
            w.Values.Add(this.GrossVolumePerPack);
            w.Values.Add(this.UnitOrBasisForMeasurementCode3);
            w.Values.Add(this.PalletExchangeCode);
            w.Values.Add(this.InnerPack);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Elements past index 15 fall through the switch untouched. With fewer elements, for
        /// example five, only PalletTypeCode through UnitWeight are filled, and the other eleven
        /// properties keep their earlier values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.PalletTypeCode = GetValue(element);
                        break;
                    case 1:
                        this.PalletTiers = GetValue(element);
                        break;
                    case 2:
                        this.PalletBlocks = GetValue(element);
                        break;
                    case 3:
                        this.Pack = GetValue(element);
                        break;
                    case 4:
                        this.UnitWeight = GetValue(element);
                        break;
                    case 5:
                        this.UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 6:
                        this.Length = GetValue(element);
                        break;
                    case 7:
                        this.Width = GetValue(element);
                        break;
                    case 8:
                        this.Height = GetValue(element);
                        break;
                    // Index 9 is the code that Write emits directly after Height.
                    case 9:
                        this.UnitOrBasisForMeasurementCode1 = GetValue(element);
                        break;
                    case 10:
                        this.GrossWeightPerPack = GetValue(element);
                        break;
                    case 11:
                        this.UnitOrBasisForMeasurementCode2 = GetValue(element);
                        break;
                    case 12:
                        this.GrossVolumePerPack = GetValue(element);
                        break;
                    case 13:
                        this.UnitOrBasisForMeasurementCode3 = GetValue(element);
                        break;
                    case 14:
                        this.PalletExchangeCode = GetValue(element);
                        break;
                    case 15:
                        this.InnerPack = GetValue(element);
                        break;
                }
            }
        }

    }
}
