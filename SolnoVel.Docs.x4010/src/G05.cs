/*
 * Converts between a G05 segment and eight string properties. Write adds the "G05" tag and then
 * four value-and-unit pairs, and Load assigns elements 0 to 7 back by position. Each unit code is
 * expected directly after the measurement it belongs to.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class G05 : DocumentSegment
	{
		
		public G05()
		{
			 Name = "G05";
		}		
		
		#region Elements
		public string NumberOfUnitsShipped { get; set; }
		
		public string UnitOrBasisForMeasurementCode { get; set; }
		
		public string Weight { get; set; }
		
		public string UnitOrBasisForMeasurementCode1 { get; set; }
		
		public string Volume { get; set; }
		
		public string UnitOrBasisForMeasurementCode2 { get; set; }
		
		public string LadingQuantity { get; set; }
		
		public string UnitOrBasisForMeasurementCode3 { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("G05");
			// The pairs alternate value then unit. The unit codes sit at odd indices: the
			// unsuffixed code is at 1 and UnitOrBasisForMeasurementCodeN is at 2N + 1, so
			// UnitOrBasisForMeasurementCode2 (index 5) belongs with Volume (index 4).
			w.Values.Add(NumberOfUnitsShipped);
			w.Values.Add(UnitOrBasisForMeasurementCode);
			w.Values.Add(Weight);
			w.Values.Add(UnitOrBasisForMeasurementCode1);
			w.Values.Add(Volume);
			w.Values.Add(UnitOrBasisForMeasurementCode2);
			w.Values.Add(LadingQuantity);
			w.Values.Add(UnitOrBasisForMeasurementCode3);
			// Null entries for unset properties are still added, so every pair stays aligned for
			// the reader.
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// A segment with six elements fills the first three pairs and leaves
				// LadingQuantity and UnitOrBasisForMeasurementCode3 unchanged. Indices above 7 are
				// ignored.
				switch (i)
				{
					case 0:
						NumberOfUnitsShipped = GetValue(element);
						break;
					case 1:
						UnitOrBasisForMeasurementCode = GetValue(element);
						break;
					case 2:
						Weight = GetValue(element);
						break;
					case 3:
						UnitOrBasisForMeasurementCode1 = GetValue(element);
						break;
					case 4:
						Volume = GetValue(element);
						break;
					case 5:
						UnitOrBasisForMeasurementCode2 = GetValue(element);
						break;
					case 6:
						LadingQuantity = GetValue(element);
						break;
					case 7:
						UnitOrBasisForMeasurementCode3 = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
