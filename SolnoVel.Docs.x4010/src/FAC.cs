using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 971  Equipment
    /// </summary>
    public class FAC : DocumentSegment
    {
        /// <summary>
        /// The tag set here is the same literal that Write emits.
        /// </summary>
        public FAC()
        {
            Name = "FAC";
        }

        /// <summary>D 3/17/ AN 1/4
        /// EN 206 EQUIPMENT INITIAL
        /// Char 3 to 4
        /// </summary>
        public String EquipmentInitial { get; set; }

        /// <summary>D 3/17/ AN 1/15
        /// EN 207 EQUIPMENT NUMBER
        /// Char (15)
        /// </summary>
        public String EquipmentNumber { get; set; }

        /// <summary>D 3/02/ ID 1/1
        /// EN 266 EQUIPMENT DESCRIPTION CODE
        /// Code identifying the configuration of equipment
        /// </summary>
        public String EquipmentDescriptionCode { get; set; }

        /// <summary>D 3/07/ AN 1/5
        /// EN 236 PRODUCT/SERVICE ID NUMBER
        /// Identifying number for a product or service
        /// </summary>
        public String DirectionFacing { get; set; }

        /// <summary>D 3/04/ ID 2/2
        /// EN 255 EQUIPMENT STATUS CODE
        /// Code indicating the status of equipment
        /// </summary>
        public String EquipmentStatusCode { get; set; }

        /// <summary>D 3/06/ ID 1/1
        /// EN 1073 YES/NO CONDITION OR RESPONSE CODE
        /// Code indicating a Yes or No response to a specific question
        /// </summary>
        public String YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Writes six elements in declaration order. Load's indexes match this order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("FAC");

            w.Values.Add(EquipmentInitial);
            w.Values.Add(EquipmentNumber);
            w.Values.Add(EquipmentDescriptionCode);
            // DirectionFacing is position 3 and is written as plain text like the others.
            w.Values.Add(DirectionFacing);
            w.Values.Add(EquipmentStatusCode);
            w.Values.Add(YesNoConditionOrResponseCode);

            // Runs only after all six values have been added.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Maps positions 0 to 5. Missing trailing elements keep their prior values, and extra ones
        /// are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch(i)
                {
                    case 0:
                        EquipmentInitial = GetValue(element);
                        break;
                    case 1:
                        EquipmentNumber = GetValue(element);
                        break;
                    case 2:
                        EquipmentDescriptionCode = GetValue(element);
                        break;
                    case 3:
                        DirectionFacing = GetValue(element);
                        break;
                    case 4:
                        EquipmentStatusCode = GetValue(element);
                        break;
                    case 5:
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
