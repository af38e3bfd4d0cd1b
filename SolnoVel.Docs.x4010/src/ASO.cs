/*
 * Represents an eleven-field segment whose sixth element is a composite. Load walks the elements
 * by index, storing plain values through GetValue and handing index 5 to
 * AmountQualifyingDescription.Init with this segment as owner. Write rebuilds the element list in
 * the same order and renders the composite with the writer's composite terminator character.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class ASO : DocumentSegment
	{
		public ASO()
		{
			this.Name = "ASO";
			// Created up front so Load can call Init on it and Write can call GetString on it
			// without a null check. Replacing it with null would make either call throw.
			this.AmountQualifyingDescription = new AmountQualifyingDescription();
		}

		public String PropertyOwnershipRightsCode { get; set; }
		public String TypeOfPersonalOrBusinessAssetCode { get; set; }
		public String TypeOfPersonalOrBusinessAssetCode1 { get; set; }
		public String FreeFormMessageText { get; set; }
		public String GeneralPropertyOwnershipCode { get; set; }
		public AmountQualifyingDescription AmountQualifyingDescription { get; set; }
		public String MonetaryAmount { get; set; }
		public String Percent { get; set; }
		public String Quantity { get; set; }
		public String ReferenceIdentificationQualifier { get; set; }
		public String ReferenceIdentification { get; set; }

		public override void Write(WriteArguments w)
		{
			// The base call comes first and WriteToBuffer comes last, so every value for this
			// segment must be added between the two.
			base.Write(w);

			w.Values.Add("ASO");
			w.Values.Add(this.PropertyOwnershipRightsCode);
			w.Values.Add(this.TypeOfPersonalOrBusinessAssetCode);
			w.Values.Add(this.TypeOfPersonalOrBusinessAssetCode1);
			w.Values.Add(this.FreeFormMessageText);
			w.Values.Add(this.GeneralPropertyOwnershipCode);
			// Sixth position in the output, matching index 5 in Load. The composite is given the
			// delimiter from w.Delimiters rather than a fixed character.
			w.Values.Add(this.AmountQualifyingDescription.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(this.MonetaryAmount);
			w.Values.Add(this.Percent);
			w.Values.Add(this.Quantity);
			w.Values.Add(this.ReferenceIdentificationQualifier);
			w.Values.Add(this.ReferenceIdentification);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						this.PropertyOwnershipRightsCode = this.GetValue(element);
						break;
					case 1:
						this.TypeOfPersonalOrBusinessAssetCode = this.GetValue(element);
						break;
					case 2:
						this.TypeOfPersonalOrBusinessAssetCode1 = this.GetValue(element);
						break;
					case 3:
						this.FreeFormMessageText = this.GetValue(element);
						break;
					case 4:
						this.GeneralPropertyOwnershipCode = this.GetValue(element);
						break;
					case 5:
						// The composite fills itself from the element, in place on the object
						// created in the constructor, rather than taking a string as the other
						// cases do.
						this.AmountQualifyingDescription.Init(element, this);
						break;
					case 6:
						this.MonetaryAmount = this.GetValue(element);
						break;
					case 7:
						this.Percent = this.GetValue(element);
						break;
					case 8:
						this.Quantity = this.GetValue(element);
						break;
					case 9:
						this.ReferenceIdentificationQualifier = this.GetValue(element);
						break;
					case 10:
						this.ReferenceIdentification = this.GetValue(element);
						break;
				}
			}
		}

	}
}
