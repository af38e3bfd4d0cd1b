using System;
using System.Text;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Sales Information
	/// </summary>
	public class SIN : DocumentSegment
	{
		/// <summary>
		/// The composite is created up front, because Write calls GetString on it with no null
		/// check.
		/// </summary>
		public SIN()
		{
			base.Name = "SIN";
			this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
		}

		/// <summary>
		/// Information Status Code
		/// Code indicating the disposition of a unit of information
		/// </summary>
		public string InformationStatusCode{get;set;}
		/// <summary>
		/// Controlled Substance Type Code
		/// Code indicating the type of controlled substance
		/// </summary>
		public string ControlledSubstanceTypeCode{get;set;}
		/// <summary>
		/// Free-Form Message Text
		/// Free-form text
		/// </summary>
		public string FreeFormMessageText{get;set;}
		/// <summary>
		/// Frequency Code
		/// Code indicating how often an event is to occur
		/// </summary>
		public string FrequencyCode{get;set;}
		/// <summary>
		/// Quantity
		/// Numeric value of quantity
		/// </summary>
		public string Quantity{get;set;}
		/// <summary>
		/// Composite Unit of Measure
		/// To identify a composite unit of measure (See Figures Appendix for examples of use)
		/// </summary>
		public CompositeUnitOfMeasure CompositeUnitOfMeasure{get;set;}

		/// <summary>
		/// Writes the tag and six elements. The last one is the unit of measure composite.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("SIN");
w.Values.Add(InformationStatusCode);
w.Values.Add(ControlledSubstanceTypeCode);
w.Values.Add(FreeFormMessageText);
w.Values.Add(FrequencyCode);
w.Values.Add(Quantity);
// The composite is joined with the writer's composite separator into a single element value.
w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));

			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads by position, where index 5 is the composite. Missing elements leave the prior
		/// values in place.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
  for (int i = 0; i < segment.Elements.Count; i++)
             {
                 var element = segment.Elements[i];
                 switch (i)
                 {
                     case 0:
                         InformationStatusCode = base.GetValue(element);
                         break;
                     case 1:
                         ControlledSubstanceTypeCode = base.GetValue(element);
                         break;
                     case 2:
                         FreeFormMessageText = base.GetValue(element);
                         break;
                     case 3:
                         FrequencyCode = base.GetValue(element);
                         break;
                     case 4:
                         Quantity = base.GetValue(element);
                         break;
                     case 5:
                         // Hands the raw element to the composite together with this segment,
                         // rather than reading a single string from it.
                         this.CompositeUnitOfMeasure.Init(element, this);
                         break;
                     // Any element after the composite is ignored.
                     default:
                         break;
                 }
             }
		}
	}
}
