/*
 * Represents the CR2 segment with twelve positional values. Load assigns parsed elements to
 * properties by index, converting each through the inherited GetValue. Write places the literal
 * name and then the same twelve properties into w.Values, after base.Write and before
 * WriteToBuffer. Both methods share one property order, so a loaded segment writes back with its
 * values in their original positions.
 */
namespace SolnoVel.Docs.x4010
{
	public class CR2 : DocumentSegment
	{
		public CR2()
		{
			this.Name = "CR2";
		}
	
		/// <summary>
		/// Numbered suffixes are distinct positions. Quantity is index 1, Quantity1 index 5 and
		/// Quantity2 index 6. YesNoConditionOrResponseCode is index 8, and its 1 variant is index
		/// 11, the last one.
		/// </summary>
		public string Count { get; set; }
		public string Quantity { get; set; }
		public string SubluxationLevelCode { get; set; }
		public string SubluxationLevelCode1 { get; set; }
		public string UnitOrBasisFor { get; set; }
		public string Quantity1 { get; set; }
		public string Quantity2 { get; set; }
		public string NatureOfConditionCode { get; set; }
		public string YesNoConditionOrResponseCode { get; set; }
		public string Description { get; set; }
		public string Description1 { get; set; }
		public string YesNoConditionOrResponseCode1 { get; set; }
		
		
        /// <summary>
        /// Each Add here must stay in step with the matching case in Load. Moving one line would
        /// shift every later value to another element position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
           base.Write(w);
           w.Values.Add("CR2");
			w.Values.Add(this.Count);
			w.Values.Add(this.Quantity);
			w.Values.Add(this.SubluxationLevelCode);
			w.Values.Add(this.SubluxationLevelCode1);
			w.Values.Add(this.UnitOrBasisFor);
			w.Values.Add(this.Quantity1);
			w.Values.Add(this.Quantity2);
			w.Values.Add(this.NatureOfConditionCode);
			w.Values.Add(this.YesNoConditionOrResponseCode);
			w.Values.Add(this.Description);
			w.Values.Add(this.Description1);
			w.Values.Add(this.YesNoConditionOrResponseCode1);
           base.WriteToBuffer(w);           
        }
        
        public override void Load(LightWeightSegment segment)
        {
            // A segment with nine elements stops at YesNoConditionOrResponseCode (index 8).
            // Description, Description1 and YesNoConditionOrResponseCode1 keep their earlier
            // values, and a thirteenth element is dropped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement lwe = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.Count = base.GetValue(lwe);
                        break;
					case 1:
                        this.Quantity = base.GetValue(lwe);
                        break;
					case 2:
                        this.SubluxationLevelCode = base.GetValue(lwe);
                        break;
					case 3:
                        this.SubluxationLevelCode1 = base.GetValue(lwe);
                        break;
					case 4:
                        this.UnitOrBasisFor = base.GetValue(lwe);
                        break;
					case 5:
                        this.Quantity1 = base.GetValue(lwe);
                        break;
					case 6:
                        this.Quantity2 = base.GetValue(lwe);
                        break;
					case 7:
                        this.NatureOfConditionCode = base.GetValue(lwe);
                        break;
					case 8:
                        this.YesNoConditionOrResponseCode = base.GetValue(lwe);
                        break;
					case 9:
                        this.Description = base.GetValue(lwe);
                        break;
					case 10:
                        this.Description1 = base.GetValue(lwe);
                        break;
					case 11:
                        this.YesNoConditionOrResponseCode1 = base.GetValue(lwe);
                        break;
                }
            }
        }
	}
}
