using System.Linq;
using System.Text;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class N9 : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public N9()
		{
			// Must match the tag literal in Write.
			this.Name = "N9";
			// Created here so Write and Load can use the composite without a null check; setting
			// it to null makes both fail.
			this.ReferenceIdentifier = new ReferenceIdentifier();
		}

		/// <summary>
		/// Code qualifying the Reference Identification
		/// </summary>
		public string ReferenceIdentificationQualifier { get; set; }

		/// <summary>
		/// Code indicating the type of reweigh or recount performed.
		/// </summary>
		public string ReferenceIdentification { get; set; }

		/// <summary>
		/// This data element will be used to report the argeement numnber and item number from the rated bill of lading
		/// </summary>
		public string FreeformDescription { get; set; }

		/// <summary>
		/// This data element identifies whether the shipment was determined to be rated inside ot outside the United States or charges were properly computed.
		///
		/// 1 - Entire shipment inside the US or charges properly computed
		/// 2 - Entire shipment outside the US
		/// 3 - Parth of shipment inside and part of shipment outside US
		/// 4 - Rate not applicable/Rate unknown
		/// </summary>
		public string Date { get; set; }

		/// <summary>
		/// This data element identifies if any minimum charge was applied
		///
		/// 0 - No applicable minimum identified
		/// 1 - Brokerage
		/// 2 - Container
		/// 3 - Distance
		/// 4 - Drayage
		/// 5 - Joint Carrier
		/// 6 - Liquidation of Pooled
		///  Shipment/Container Handling
		/// 7 - Maximum
		/// 8 - Minimum
		/// 9 - Non-Vessel Operator Common Carrier (NVOCC)
		/// 10-Order Notify Minimum
		/// 11-Org/Dest (Specify)
		/// 12-Origin/Destination
		/// 13-Specific Service
		/// 14-Company Minimum
		/// 15-Intermediate
		/// 16-Rule Minimum
		/// 17-Seaway and Terminal Charges
		/// </summary>
		public string Time { get; set; }

		/// <summary>
		/// Free-form message text
		/// </summary>
		public string TimeCode { get; set; }

		/// <summary>
		/// Reference no, N9-006-REFERENCE 1 
		/// </summary>
		public ReferenceIdentifier ReferenceIdentifier { get; set; }

		public override void Write(WriteArguments w)
		{
			// The base call runs before the tag.
			base.Write(w);
			w.Values.Add("N9");
			// The six plain values are written in the order Load reads them. The properties named
			// Date and Time carry what their doc comments describe, and the position, not the
			// name, decides the element.
			w.Values.Add(ReferenceIdentificationQualifier);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(FreeformDescription);
			w.Values.Add(Date);
			w.Values.Add(Time);
			w.Values.Add(TimeCode);
			// The composite goes last, flattened into one element with the composite delimiter
			// from the write arguments.
			w.Values.Add(this.ReferenceIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// Missing trailing elements leave their properties unchanged, and that includes the
			// composite.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Elements past index 6 are ignored.
				switch (i)
				{
					case 0:
						this.ReferenceIdentificationQualifier = base.GetValue(element);
						break;
					case 1:
						this.ReferenceIdentification = base.GetValue(element);
						break;
					case 2:
						this.FreeformDescription = base.GetValue(element);
						break;
					case 3:
						this.Date = base.GetValue(element);
						break;
					case 4:
						this.Time = base.GetValue(element);
						break;
					case 5:
						this.TimeCode = base.GetValue(element);
						break;
					case 6:
						// The seventh element is handed to the composite, which fills itself
						// instead of being read as a plain string.
						this.ReferenceIdentifier.Init(element, this);
						break;
				}
			}
		}

		}
}
