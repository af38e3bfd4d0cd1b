/*
 * Represents the CR4 segment, the widest here, with twenty-nine positional values. Load runs over
 * whatever elements the parsed segment has and assigns each one, through the inherited GetValue,
 * to the property for its index. Write surrounds the same properties, in the same order, with the
 * base Write call and WriteToBuffer, and puts the literal name first. The declaration order, the
 * Add order and the case numbers all follow one sequence, and round-tripping depends on keeping
 * the three aligned.
 */
namespace SolnoVel.Docs.x4010
{
	public class CR4 : DocumentSegment
	{
		public CR4()
		{
			this.Name = "CR4";
		}
	
		/// <summary>
		/// Properties map to element indexes 0 to 28 in declaration order. A numbered suffix marks
		/// a later position with the same name, so Quantity is index 3 while Quantity10 is index
		/// 27.
		/// </summary>
		public string YesNoConditionOrResponseCode { get; set; }
		public string CertificationTypeCode { get; set; }
		/// <summary>
		/// Each measurement code property here sits directly before a value position:
		/// UnitOrBasisForMeasurementCode (2) before Quantity (3), UnitOrBasisForMeasurementCode3
		/// (9) before Height (10), and UnitOrBasisForMeasurementCode4 (11) before Weight (12).
		/// </summary>
		public string UnitOrBasisForMeasurementCode { get; set; }
		public string Quantity { get; set; }
		public string UnitOrBasisForMeasurementCode1 { get; set; }
		public string Quantity1 { get; set; }
		public string NonVisitCode { get; set; }
		public string UnitOrBasisForMeasurementCode2 { get; set; }
		public string Quantity2 { get; set; }
		public string UnitOrBasisForMeasurementCode3 { get; set; }
		public string Height { get; set; }
		public string UnitOrBasisForMeasurementCode4 { get; set; }
		public string Weight { get; set; }
		public string Quantity3 { get; set; }
		public string Description { get; set; }
		public string NutrientAdministrationMethodCode { get; set; }
		public string NutrientAdministrationTechniqueCode { get; set; }
		public string Quantity4 { get; set; }
		public string Quantity5 { get; set; }
		public string Description1 { get; set; }
		public string Quantity6 { get; set; }
		public string Percent { get; set; }
		public string Quantity7 { get; set; }
		public string Quantity8 { get; set; }
		public string Percent1 { get; set; }
		public string Quantity9 { get; set; }
		public string Percent2 { get; set; }
		public string Quantity10 { get; set; }
		public string Description2 { get; set; }
		
		
        /// <summary>
        /// w.Values receives thirty entries: the literal name, then the twenty-nine properties in
        /// the order Load's cases expect. Inserting or moving a line here shifts every later
        /// element.
        /// </summary>
        public override void Write(WriteArguments w)
        {
           base.Write(w);
           w.Values.Add("CR4");
			w.Values.Add(this.YesNoConditionOrResponseCode);
			w.Values.Add(this.CertificationTypeCode);
			w.Values.Add(this.UnitOrBasisForMeasurementCode);
			w.Values.Add(this.Quantity);
			w.Values.Add(this.UnitOrBasisForMeasurementCode1);
			w.Values.Add(this.Quantity1);
			w.Values.Add(this.NonVisitCode);
			w.Values.Add(this.UnitOrBasisForMeasurementCode2);
			w.Values.Add(this.Quantity2);
			w.Values.Add(this.UnitOrBasisForMeasurementCode3);
			w.Values.Add(this.Height);
			w.Values.Add(this.UnitOrBasisForMeasurementCode4);
			w.Values.Add(this.Weight);
			w.Values.Add(this.Quantity3);
			w.Values.Add(this.Description);
			w.Values.Add(this.NutrientAdministrationMethodCode);
			w.Values.Add(this.NutrientAdministrationTechniqueCode);
			w.Values.Add(this.Quantity4);
			w.Values.Add(this.Quantity5);
			w.Values.Add(this.Description1);
			w.Values.Add(this.Quantity6);
			w.Values.Add(this.Percent);
			w.Values.Add(this.Quantity7);
			w.Values.Add(this.Quantity8);
			w.Values.Add(this.Percent1);
			w.Values.Add(this.Quantity9);
			w.Values.Add(this.Percent2);
			w.Values.Add(this.Quantity10);
			w.Values.Add(this.Description2);
           base.WriteToBuffer(w);           
        }
        
        public override void Load(LightWeightSegment segment)
        {
            // Loading is positional and partial. The loop covers only the elements present, so
            // trailing elements missing from the input leave their properties untouched, not
            // reset.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement lwe = segment.Elements[i];
                // For example, sixteen elements fill indexes 0 to 15 and end at
                // NutrientAdministrationMethodCode. NutrientAdministrationTechniqueCode through
                // Description2 (16 to 28) are not assigned, and an element at index 29 or beyond
                // matches no case.
                switch (i)
                {
                    case 0:
                        this.YesNoConditionOrResponseCode = base.GetValue(lwe);
                        break;
					case 1:
                        this.CertificationTypeCode = base.GetValue(lwe);
                        break;
					case 2:
                        this.UnitOrBasisForMeasurementCode = base.GetValue(lwe);
                        break;
					case 3:
                        this.Quantity = base.GetValue(lwe);
                        break;
					case 4:
                        this.UnitOrBasisForMeasurementCode1 = base.GetValue(lwe);
                        break;
					case 5:
                        this.Quantity1 = base.GetValue(lwe);
                        break;
					case 6:
                        this.NonVisitCode = base.GetValue(lwe);
                        break;
					case 7:
                        this.UnitOrBasisForMeasurementCode2 = base.GetValue(lwe);
                        break;
					case 8:
                        this.Quantity2 = base.GetValue(lwe);
                        break;
					case 9:
                        this.UnitOrBasisForMeasurementCode3 = base.GetValue(lwe);
                        break;
					case 10:
                        this.Height = base.GetValue(lwe);
                        break;
					case 11:
                        this.UnitOrBasisForMeasurementCode4 = base.GetValue(lwe);
                        break;
					case 12:
                        this.Weight = base.GetValue(lwe);
                        break;
					case 13:
                        this.Quantity3 = base.GetValue(lwe);
                        break;
					case 14:
                        this.Description = base.GetValue(lwe);
                        break;
					case 15:
                        this.NutrientAdministrationMethodCode = base.GetValue(lwe);
                        break;
					case 16:
                        this.NutrientAdministrationTechniqueCode = base.GetValue(lwe);
                        break;
					case 17:
                        this.Quantity4 = base.GetValue(lwe);
                        break;
					case 18:
                        this.Quantity5 = base.GetValue(lwe);
                        break;
					case 19:
                        this.Description1 = base.GetValue(lwe);
                        break;
					case 20:
                        this.Quantity6 = base.GetValue(lwe);
                        break;
					case 21:
                        this.Percent = base.GetValue(lwe);
                        break;
					case 22:
                        this.Quantity7 = base.GetValue(lwe);
                        break;
					case 23:
                        this.Quantity8 = base.GetValue(lwe);
                        break;
					case 24:
                        this.Percent1 = base.GetValue(lwe);
                        break;
					case 25:
                        this.Quantity9 = base.GetValue(lwe);
                        break;
					case 26:
                        this.Percent2 = base.GetValue(lwe);
                        break;
					// Quantity10 is the twenty-eighth element, one before Description2, the last
					// mapped position.
					case 27:
                        this.Quantity10 = base.GetValue(lwe);
                        break;
					case 28:
                        this.Description2 = base.GetValue(lwe);
                        break;
                }
            }
        }
	}
}
