/*
 * Maps the eighteen elements of a CR5 segment to string properties. Write queues the tag "CR5" and
 * then all eighteen properties in a fixed order between the base Write and WriteToBuffer calls.
 * Load reverses this by switching on each element's position. The numbered names do not follow
 * position; Quantity7, for example, is element 15. Editing either list by name alone can shift
 * values into the wrong property.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class CR5 : DocumentSegment
    {
        /// <summary>
        /// Only the name is set; all eighteen properties begin as null.
        /// </summary>
        public CR5()
        {
        
            Name = "CR5";

        }
        public string CertificationTypeCode { get; set; }
        
        public string Quantity1 { get; set; }
        
        public string OxygenEquipmentTypeCode1 { get; set; }
        
        public string OxygenEquipmentTypeCode2 { get; set; }
        
        public string Description1 { get; set; }
        
        public string Quantity2 { get; set; }
        
        public string Quantity3 { get; set; }
        
        public string Quantity4 { get; set; }
        
        public string Description2 { get; set; }
        
        public string Quantity5 { get; set; }
        
        public string Quantity6 { get; set; }
        
        public string OxygenTestConditionCode { get; set; }
        
        public string OxygenTestFindingsCode1 { get; set; }
        
        public string OxygenTestFindingsCode2 { get; set; }
        
        public string OxygenTestFindingsCode3 { get; set; }
        
        public string Quantity7 { get; set; }
        
        public string OxygenDeliverySystemCode { get; set; }
        
        public string OxygenEquipmentTypeCode3 { get; set; }


        /// <summary>
        /// Nineteen values are queued: the tag and then each property, null or not. Keeping the
        /// nulls holds every later field at its fixed position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CR5");
            w.Values.Add(this.CertificationTypeCode);
            // Quantity1 is queued second after the tag, while Quantity2 to Quantity4 follow the
            // first Description. This order matches Load's cases 1 and 5 to 7.
            w.Values.Add(this.Quantity1);
            w.Values.Add(this.OxygenEquipmentTypeCode1);
            w.Values.Add(this.OxygenEquipmentTypeCode2);
            w.Values.Add(this.Description1);
            w.Values.Add(this.Quantity2);
            w.Values.Add(this.Quantity3);
            w.Values.Add(this.Quantity4);
            w.Values.Add(this.Description2);
            w.Values.Add(this.Quantity5);
            w.Values.Add(this.Quantity6);
            w.Values.Add(this.OxygenTestConditionCode);
            w.Values.Add(this.OxygenTestFindingsCode1);
            w.Values.Add(this.OxygenTestFindingsCode2);
            w.Values.Add(this.OxygenTestFindingsCode3);
            w.Values.Add(this.Quantity7);
            w.Values.Add(this.OxygenDeliverySystemCode);
            w.Values.Add(this.OxygenEquipmentTypeCode3);
           
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // A segment with ten elements fills indexes 0 to 9, ending at Quantity5, and leaves
            // the eight later properties unchanged. Elements past index 17 match no case.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.CertificationTypeCode = base.GetValue(e);
                        break;
                    case 1:
                        this.Quantity1 = base.GetValue(e);
                        break;
                    case 2:
                        this.OxygenEquipmentTypeCode1 = base.GetValue(e);
                        break;
                    case 3:
                        this.OxygenEquipmentTypeCode2 = base.GetValue(e);
                        break;
                    case 4:
                        this.Description1 = base.GetValue(e);
                        break;
                    case 5:
                        this.Quantity2 = base.GetValue(e);
                        break;
                    case 6:
                        this.Quantity3 = base.GetValue(e);
                        break;
                    case 7:
                        this.Quantity4 = base.GetValue(e);
                        break;
                    case 8:
                        this.Description2 = base.GetValue(e);
                        break;
                    case 9:
                        this.Quantity5 = base.GetValue(e);
                        break;
                    case 10:
                        this.Quantity6 = base.GetValue(e);
                        break;
                    case 11:
                        this.OxygenTestConditionCode = base.GetValue(e);
                        break;
                    case 12:
                        this.OxygenTestFindingsCode1 = base.GetValue(e);
                        break;
                    case 13:
                        this.OxygenTestFindingsCode2 = base.GetValue(e);
                        break;
                    case 14:
                        this.OxygenTestFindingsCode3 = base.GetValue(e);
                        break;
                    // Quantity7 sits between the three test findings codes and the delivery system
                    // code, not beside the other quantities.
                    case 15:
                        this.Quantity7 = base.GetValue(e);
                        break;
                    case 16:
                        this.OxygenDeliverySystemCode = base.GetValue(e);
                        break;
                    case 17:
                        this.OxygenEquipmentTypeCode3 = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
