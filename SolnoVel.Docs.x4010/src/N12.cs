using System.Linq;
using System.Text;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class N12 : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public N12()
		{
			// Kept equal to the tag literal in Write.
			this.Name = "N12";
			// Created here so Write and Load can call into the composite without a null check;
			// setting the property to null makes both fail.
			this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
		}

		/// <summary>
		/// Code indicating type of fuel
		/// </summary>
		public string FuelType { get; set; }

		/// <summary>
		/// Identifying a composite unit of measure (See Figures Appendix for examples of use)
		/// </summary>
		public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("N12");
			w.Values.Add(FuelType);
			// The composite is flattened into one element using the delimiter characters from the
			// write arguments.
			w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						this.FuelType = base.GetValue(element);
						break;
					case 1:
						// The second element is handed to the composite, which fills itself,
						// rather than being read as a plain string.
						this.CompositeUnitOfMeasure.Init(element, this);
						break;
				}
			}
		}

		}
}
